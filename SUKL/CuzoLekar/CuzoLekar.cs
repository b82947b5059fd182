using System;
using System.Xml.Serialization;

namespace SUKL.CuzoLekar {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zprava_dotaz_type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zprava_odpoved_type))]
    public partial class zprava_type {
        
        private string iD_ZpravyField;
        
        public string ID_Zpravy {
            get {
                return this.iD_ZpravyField;
            }
            set {
                this.iD_ZpravyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class zprava_dotaz_type : zprava_type {
        
        private string verzeField;
        
        private System.DateTime odeslanoField;
        
        private string sW_KlientaField;
        
        public string Verze {
            get {
                return this.verzeField;
            }
            set {
                this.verzeField = value;
            }
        }
        
        public System.DateTime Odeslano {
            get {
                return this.odeslanoField;
            }
            set {
                this.odeslanoField = value;
            }
        }
        
        public string SW_Klienta {
            get {
                return this.sW_KlientaField;
            }
            set {
                this.sW_KlientaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class zprava_odpoved_type : zprava_type {
        
        private System.DateTime prijatoField;
        
        private string iD_PodaniField;
        
        private string aplikaceField;
        
        public System.DateTime Prijato {
            get {
                return this.prijatoField;
            }
            set {
                this.prijatoField = value;
            }
        }
        
        public string ID_Podani {
            get {
                return this.iD_PodaniField;
            }
            set {
                this.iD_PodaniField = value;
            }
        }
        
        public string Aplikace {
            get {
                return this.aplikaceField;
            }
            set {
                this.aplikaceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class zprava_bez_dotaz_type {
        
        private zprava_dotaz_type zpravaField;
        
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class zprava_bez_odpoved_type {
        
        private zprava_odpoved_type zpravaOdpovedField;
        
        public zprava_odpoved_type ZpravaOdpoved {
            get {
                return this.zpravaOdpovedField;
            }
            set {
                this.zpravaOdpovedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class chyba_type {
        
        private string popisField;
        
        private string doporuceniField;
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public string Doporuceni {
            get {
                return this.doporuceniField;
            }
            set {
                this.doporuceniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class jmeno_osoby_type {
        
        private string jmenaField;
        
        private string prijmeniField;
        
        public string Jmena {
            get {
                return this.jmenaField;
            }
            set {
                this.jmenaField = value;
            }
        }
        
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class adresa_type {
        
        private string nazevObceField;
        
        private string nazevUliceField;
        
        private string cisloOrientacniField;
        
        private string pSCField;
        
        public string NazevObce {
            get {
                return this.nazevObceField;
            }
            set {
                this.nazevObceField = value;
            }
        }
        
        public string NazevUlice {
            get {
                return this.nazevUliceField;
            }
            set {
                this.nazevUliceField = value;
            }
        }
        
        public string CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        public string PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class totoznost_type {
        
        private jmeno_osoby_type jmenoField;
        
        private System.DateTime datumNarozeniField;
        
        private bool datumNarozeniFieldSpecified;
        
        private adresa_type adresaField;
        
        public jmeno_osoby_type Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumNarozeniSpecified {
            get {
                return this.datumNarozeniFieldSpecified;
            }
            set {
                this.datumNarozeniFieldSpecified = value;
            }
        }
        
        public adresa_type Adresa {
            get {
                return this.adresaField;
            }
            set {
                this.adresaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class ulozeni_ockujici_type {
        
        private string iCZField;
        
        private string iCPField;
        
        private string uzivatelField;
        
        private string odbornostField;
        
        private string pZSField;
        
        private string telefonField;
        
        private string emailField;
        
        public string ICZ {
            get {
                return this.iCZField;
            }
            set {
                this.iCZField = value;
            }
        }
        
        public string ICP {
            get {
                return this.iCPField;
            }
            set {
                this.iCPField = value;
            }
        }
        
        public string Uzivatel {
            get {
                return this.uzivatelField;
            }
            set {
                this.uzivatelField = value;
            }
        }
        
        public string Odbornost {
            get {
                return this.odbornostField;
            }
            set {
                this.odbornostField = value;
            }
        }
        
        public string PZS {
            get {
                return this.pZSField;
            }
            set {
                this.pZSField = value;
            }
        }
        
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class ulozeni_pacient_type {
        
        private string cPField;
        
        private string zPField;
        
        private totoznost_type totoznostField;
        
        private notifikace notifikaceField;
        
        private bool notifikaceFieldSpecified;
        
        private string emailField;
        
        private string ockovaciPrukazField;
        
        public string CP {
            get {
                return this.cPField;
            }
            set {
                this.cPField = value;
            }
        }
        
        public string ZP {
            get {
                return this.zPField;
            }
            set {
                this.zPField = value;
            }
        }
        
        public totoznost_type Totoznost {
            get {
                return this.totoznostField;
            }
            set {
                this.totoznostField = value;
            }
        }
        
        public notifikace Notifikace {
            get {
                return this.notifikaceField;
            }
            set {
                this.notifikaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotifikaceSpecified {
            get {
                return this.notifikaceFieldSpecified;
            }
            set {
                this.notifikaceFieldSpecified = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string OckovaciPrukaz {
            get {
                return this.ockovaciPrukazField;
            }
            set {
                this.ockovaciPrukazField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class priprava_ztotozneni_pacient_type {
        
        private totoznost_type totoznostField;
        
        private string rCField;
        
        private string ockovaciPrukazField;
        
        private pohlavi pohlaviField;
        
        private bool pohlaviFieldSpecified;
        
        public totoznost_type Totoznost {
            get {
                return this.totoznostField;
            }
            set {
                this.totoznostField = value;
            }
        }
        
        public string RC {
            get {
                return this.rCField;
            }
            set {
                this.rCField = value;
            }
        }
        
        public string OckovaciPrukaz {
            get {
                return this.ockovaciPrukazField;
            }
            set {
                this.ockovaciPrukazField = value;
            }
        }
        
        public pohlavi Pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PohlaviSpecified {
            get {
                return this.pohlaviFieldSpecified;
            }
            set {
                this.pohlaviFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class ockovani_davka_doklad_type {
        
        private string onemocneniField;
        
        private string poradiDavkyField;
        
        private System.DateTime datumPristiDavkyOdField;
        
        private bool datumPristiDavkyOdFieldSpecified;
        
        private System.DateTime datumPristiDavkyDoField;
        
        private bool datumPristiDavkyDoFieldSpecified;
        
        public string Onemocneni {
            get {
                return this.onemocneniField;
            }
            set {
                this.onemocneniField = value;
            }
        }
        
        public string PoradiDavky {
            get {
                return this.poradiDavkyField;
            }
            set {
                this.poradiDavkyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPristiDavkyOd {
            get {
                return this.datumPristiDavkyOdField;
            }
            set {
                this.datumPristiDavkyOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPristiDavkyOdSpecified {
            get {
                return this.datumPristiDavkyOdFieldSpecified;
            }
            set {
                this.datumPristiDavkyOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPristiDavkyDo {
            get {
                return this.datumPristiDavkyDoField;
            }
            set {
                this.datumPristiDavkyDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPristiDavkyDoSpecified {
            get {
                return this.datumPristiDavkyDoFieldSpecified;
            }
            set {
                this.datumPristiDavkyDoFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class identifikace_dokladu_type {
        
        private string iD_DokladuField;
        
        private string iD_PodaniField;
        
        public string ID_Dokladu {
            get {
                return this.iD_DokladuField;
            }
            set {
                this.iD_DokladuField = value;
            }
        }
        
        public string ID_Podani {
            get {
                return this.iD_PodaniField;
            }
            set {
                this.iD_PodaniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class identifikace_pristupujiciho_type {
        
        private string pracovisteField;
        
        private string uzivatelField;
        
        public string Pracoviste {
            get {
                return this.pracovisteField;
            }
            set {
                this.pracovisteField = value;
            }
        }
        
        public string Uzivatel {
            get {
                return this.uzivatelField;
            }
            set {
                this.uzivatelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class SignatureType {
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class priprava_ockovani_dotaz_type {
        
        private zprava_dotaz_type zpravaField;
        
        private priprava_ockovani_doklad_dotaz_type dokladField;
        
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
            }
        }
        
        public priprava_ockovani_doklad_dotaz_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class priprava_ockovani_doklad_dotaz_type {
        
        private ulozeni_ockujici_type ockujiciField;
        
        private priprava_ztotozneni_pacient_type pacientField;
        
        private string kodField;
        
        private string sarzeField;
        
        public ulozeni_ockujici_type Ockujici {
            get {
                return this.ockujiciField;
            }
            set {
                this.ockujiciField = value;
            }
        }
        
        public priprava_ztotozneni_pacient_type Pacient {
            get {
                return this.pacientField;
            }
            set {
                this.pacientField = value;
            }
        }
        
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string Sarze {
            get {
                return this.sarzeField;
            }
            set {
                this.sarzeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class priprava_ockovani_odpoved_type {
        
        private zprava_odpoved_type zpravaOdpovedField;
        
        private priprava_ockovani_doklad_odpoved_type dokladField;
        
        private chyba_type[] chybaField;
        
        public zprava_odpoved_type ZpravaOdpoved {
            get {
                return this.zpravaOdpovedField;
            }
            set {
                this.zpravaOdpovedField = value;
            }
        }
        
        public priprava_ockovani_doklad_odpoved_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Chyba")]
        public chyba_type[] Chyba {
            get {
                return this.chybaField;
            }
            set {
                this.chybaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class priprava_ockovani_doklad_odpoved_type {
        
        private string iD_PripravyField;
        
        private System.DateTime datumAplikaceField;
        
        private string kodField;
        
        private string sarzeField;
        
        private string popisField;
        
        private ockovani_davka_doklad_type[] davkaField;
        
        private string ockovaciSchemaField;
        
        public string ID_Pripravy {
            get {
                return this.iD_PripravyField;
            }
            set {
                this.iD_PripravyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumAplikace {
            get {
                return this.datumAplikaceField;
            }
            set {
                this.datumAplikaceField = value;
            }
        }
        
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string Sarze {
            get {
                return this.sarzeField;
            }
            set {
                this.sarzeField = value;
            }
        }
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Davka")]
        public ockovani_davka_doklad_type[] Davka {
            get {
                return this.davkaField;
            }
            set {
                this.davkaField = value;
            }
        }
        
        public string OckovaciSchema {
            get {
                return this.ockovaciSchemaField;
            }
            set {
                this.ockovaciSchemaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class zalozeni_ockovani_dotaz_type {
        
        private zprava_dotaz_type zpravaField;
        
        private zalozeni_ockovani_doklad_dotaz_type dokladField;
        
        private SignatureType signatureField;
        
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
            }
        }
        
        public zalozeni_ockovani_doklad_dotaz_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class zalozeni_ockovani_doklad_dotaz_type {
        
        private string iD_PripravyField;
        
        private ulozeni_ockujici_type ockujiciField;
        
        private ulozeni_pacient_type pacientField;
        
        private System.DateTime datumAplikaceField;
        
        private string kodField;
        
        private string nazevField;
        
        private string sarzeField;
        
        private System.DateTime exspiraceField;
        
        private bool exspiraceFieldSpecified;
        
        private decimal mnozstviField;
        
        private string mJField;
        
        private string cestaPodaniField;
        
        private zalozeni_ockovani_doklad_dotaz_typeMistoPodani mistoPodaniField;
        
        private zalozeni_ockovani_doklad_dotaz_typeStranaPodani stranaPodaniField;
        
        private zalozeni_ockovani_doklad_dotaz_typeKvadrantPodani kvadrantPodaniField;
        
        private ockovani_davka_doklad_type[] davkaField;
        
        private uhrada_type uhradaField;
        
        private bool uhradaFieldSpecified;
        
        private zalozeni_ockovani_doklad_dotaz_typePuvod puvodField;
        
        private string poznField;
        
        public string ID_Pripravy {
            get {
                return this.iD_PripravyField;
            }
            set {
                this.iD_PripravyField = value;
            }
        }
        
        public ulozeni_ockujici_type Ockujici {
            get {
                return this.ockujiciField;
            }
            set {
                this.ockujiciField = value;
            }
        }
        
        public ulozeni_pacient_type Pacient {
            get {
                return this.pacientField;
            }
            set {
                this.pacientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumAplikace {
            get {
                return this.datumAplikaceField;
            }
            set {
                this.datumAplikaceField = value;
            }
        }
        
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Sarze {
            get {
                return this.sarzeField;
            }
            set {
                this.sarzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Exspirace {
            get {
                return this.exspiraceField;
            }
            set {
                this.exspiraceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExspiraceSpecified {
            get {
                return this.exspiraceFieldSpecified;
            }
            set {
                this.exspiraceFieldSpecified = value;
            }
        }
        
        public decimal Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
            }
        }
        
        public string MJ {
            get {
                return this.mJField;
            }
            set {
                this.mJField = value;
            }
        }
        
        public string CestaPodani {
            get {
                return this.cestaPodaniField;
            }
            set {
                this.cestaPodaniField = value;
            }
        }
        
        public zalozeni_ockovani_doklad_dotaz_typeMistoPodani MistoPodani {
            get {
                return this.mistoPodaniField;
            }
            set {
                this.mistoPodaniField = value;
            }
        }
        
        public zalozeni_ockovani_doklad_dotaz_typeStranaPodani StranaPodani {
            get {
                return this.stranaPodaniField;
            }
            set {
                this.stranaPodaniField = value;
            }
        }
        
        public zalozeni_ockovani_doklad_dotaz_typeKvadrantPodani KvadrantPodani {
            get {
                return this.kvadrantPodaniField;
            }
            set {
                this.kvadrantPodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Davka")]
        public ockovani_davka_doklad_type[] Davka {
            get {
                return this.davkaField;
            }
            set {
                this.davkaField = value;
            }
        }
        
        public uhrada_type Uhrada {
            get {
                return this.uhradaField;
            }
            set {
                this.uhradaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UhradaSpecified {
            get {
                return this.uhradaFieldSpecified;
            }
            set {
                this.uhradaFieldSpecified = value;
            }
        }
        
        public zalozeni_ockovani_doklad_dotaz_typePuvod Puvod {
            get {
                return this.puvodField;
            }
            set {
                this.puvodField = value;
            }
        }
        
        public string Pozn {
            get {
                return this.poznField;
            }
            set {
                this.poznField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class ulozeni_dokladu_odpoved_type {
        
        private zprava_odpoved_type zpravaOdpovedField;
        
        private ulozeni_dokladu_doklad_odpoved_type dokladField;
        
        public zprava_odpoved_type ZpravaOdpoved {
            get {
                return this.zpravaOdpovedField;
            }
            set {
                this.zpravaOdpovedField = value;
            }
        }
        
        public ulozeni_dokladu_doklad_odpoved_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class ulozeni_dokladu_doklad_odpoved_type {
        
        private string iD_DokladuField;
        
        public string ID_Dokladu {
            get {
                return this.iD_DokladuField;
            }
            set {
                this.iD_DokladuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class zruseni_dokladu_dotaz_type {
        
        private zprava_dotaz_type zpravaField;
        
        private zruseni_dokladu_doklad_dotaz_type1 dokladField;
        
        private SignatureType signatureField;
        
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
            }
        }
        
        public zruseni_dokladu_doklad_dotaz_type1 Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class zruseni_dokladu_doklad_dotaz_type1 {
        
        private string iD_DokladuField;
        
        private string autorizacniIDField;
        
        private System.DateTime datumZruseniField;
        
        private string duvodZruseniField;
        
        private string pracovisteField;
        
        private string uzivatelField;
        
        public string ID_Dokladu {
            get {
                return this.iD_DokladuField;
            }
            set {
                this.iD_DokladuField = value;
            }
        }
        
        public string AutorizacniID {
            get {
                return this.autorizacniIDField;
            }
            set {
                this.autorizacniIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZruseni {
            get {
                return this.datumZruseniField;
            }
            set {
                this.datumZruseniField = value;
            }
        }
        
        public string DuvodZruseni {
            get {
                return this.duvodZruseniField;
            }
            set {
                this.duvodZruseniField = value;
            }
        }
        
        public string Pracoviste {
            get {
                return this.pracovisteField;
            }
            set {
                this.pracovisteField = value;
            }
        }
        
        public string Uzivatel {
            get {
                return this.uzivatelField;
            }
            set {
                this.uzivatelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class zruseni_dokladu_odpoved_type {
        
        private zprava_odpoved_type zpravaOdpovedField;
        
        private zruseni_dokladu_doklad_odpoved_type dokladField;
        
        private chyba_type[] chybaField;
        
        public zprava_odpoved_type ZpravaOdpoved {
            get {
                return this.zpravaOdpovedField;
            }
            set {
                this.zpravaOdpovedField = value;
            }
        }
        
        public zruseni_dokladu_doklad_odpoved_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Chyba")]
        public chyba_type[] Chyba {
            get {
                return this.chybaField;
            }
            set {
                this.chybaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class zruseni_dokladu_doklad_odpoved_type {
        
        private string iD_DokladuField;
        
        public string ID_Dokladu {
            get {
                return this.iD_DokladuField;
            }
            set {
                this.iD_DokladuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class nacteni_dokladu_dotaz_type {
        
        private zprava_dotaz_type zpravaField;
        
        private nacteni_dokladu_doklad_dotaz_type dokladField;
        
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
            }
        }
        
        public nacteni_dokladu_doklad_dotaz_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class nacteni_dokladu_doklad_dotaz_type {
        
        private identifikace_dokladu_type identifikatorField;
        
        private identifikace_pristupujiciho_type pristupujiciField;
        
        public identifikace_dokladu_type Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        public identifikace_pristupujiciho_type Pristupujici {
            get {
                return this.pristupujiciField;
            }
            set {
                this.pristupujiciField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class nacteni_ockovani_odpoved_type {
        
        private zprava_odpoved_type zpravaOdpovedField;
        
        private nacteni_ockovani_doklad_odpoved_type dokladField;
        
        public zprava_odpoved_type ZpravaOdpoved {
            get {
                return this.zpravaOdpovedField;
            }
            set {
                this.zpravaOdpovedField = value;
            }
        }
        
        public nacteni_ockovani_doklad_odpoved_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class nacteni_ockovani_doklad_odpoved_type {
        
        private string iD_DokladuField;
        
        private ulozeni_ockujici_type ockujiciField;
        
        private ulozeni_pacient_type pacientField;
        
        private System.DateTime datumAplikaceField;
        
        private string kodField;
        
        private string nazevField;
        
        private string sarzeField;
        
        private decimal mnozstviField;
        
        private ockovani_davka_doklad_type[] davkaField;
        
        private string ockovaciSchemaField;
        
        public string ID_Dokladu {
            get {
                return this.iD_DokladuField;
            }
            set {
                this.iD_DokladuField = value;
            }
        }
        
        public ulozeni_ockujici_type Ockujici {
            get {
                return this.ockujiciField;
            }
            set {
                this.ockujiciField = value;
            }
        }
        
        public ulozeni_pacient_type Pacient {
            get {
                return this.pacientField;
            }
            set {
                this.pacientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumAplikace {
            get {
                return this.datumAplikaceField;
            }
            set {
                this.datumAplikaceField = value;
            }
        }
        
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Sarze {
            get {
                return this.sarzeField;
            }
            set {
                this.sarzeField = value;
            }
        }
        
        public decimal Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Davka")]
        public ockovani_davka_doklad_type[] Davka {
            get {
                return this.davkaField;
            }
            set {
                this.davkaField = value;
            }
        }
        
        public string OckovaciSchema {
            get {
                return this.ockovaciSchemaField;
            }
            set {
                this.ockovaciSchemaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class stazeni_souboru_odpoved_type {
        
        private zprava_odpoved_type zpravaOdpovedField;
        
        private byte[] dokladField;
        
        public zprava_odpoved_type ZpravaOdpoved {
            get {
                return this.zpravaOdpovedField;
            }
            set {
                this.zpravaOdpovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public enum pohlavi {
        
        F,
        
        M,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public enum notifikace {
        
        EMAIL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public enum uhrada_type {
        
        PACIENT,
        
        ZAKLADNI,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public enum zalozeni_ockovani_doklad_dotaz_typeMistoPodani {
        
        P,
        
        S,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public enum zalozeni_ockovani_doklad_dotaz_typeStranaPodani {
        
        L,
        
        P,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public enum zalozeni_ockovani_doklad_dotaz_typeKvadrantPodani {
        
        D,
        
        H,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuzo")]
    public enum zalozeni_ockovani_doklad_dotaz_typePuvod {
        
        RucneLekarem,
        
        Standardni,
    }
}
