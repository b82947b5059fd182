using System;
using System.Xml.Serialization;

namespace SUKL.ErpLekar {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class zprava_dotaz_type {
        
        private string iD_ZpravyField;
        
        private string verzeField;
        
        private System.DateTime odeslanoField;
        
        private string sW_KlientaField;
        
        public string ID_Zpravy {
            get {
                return this.iD_ZpravyField;
            }
            set {
                this.iD_ZpravyField = value;
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class zprava_zep_dotaz_type {
        
        private zprava_dotaz_type zpravaField;
        
        private SignatureType signatureField;
        
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class zalozeni_predpisu_erp_dotaz_type {
        
        private zalozeni_predpisu_erp_doklad_dotaz_type dokladField;
        
        private zprava_dotaz_type zpravaField;
        
        private SignatureType signatureField;
        
        public zalozeni_predpisu_erp_doklad_dotaz_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class zalozeni_predpisu_erp_doklad_dotaz_type {
        
        private ulozeni_predepisujici_type predepisujiciField;
        
        private ulozeni_pacient_type pacientField;
        
        private ulozeni_doporucujici_type doporucujiciField;
        
        private bool modryPruhField;
        
        private bool modryPruhFieldSpecified;
        
        private bool akutniField;
        
        private bool akutniFieldSpecified;
        
        private System.DateTime datumVystaveniField;
        
        private int opakovaniField;
        
        private bool opakovaniFieldSpecified;
        
        private System.DateTime platnostDoField;
        
        private string poznField;
        
        private upozornit_lekare upozornitLekareField;
        
        private bool upozornitLekareFieldSpecified;
        
        private bool rodinaField;
        
        private bool rodinaFieldSpecified;
        
        private druh_pojisteni druhPojisteniField;
        
        private bool druhPojisteniFieldSpecified;
        
        private stav_elektronickeho_receptu stavField;
        
        private ulozeni_predepsany_lp_erp_type[] pLPField;
        
        public ulozeni_predepisujici_type Predepisujici {
            get {
                return this.predepisujiciField;
            }
            set {
                this.predepisujiciField = value;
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
        
        public ulozeni_doporucujici_type Doporucujici {
            get {
                return this.doporucujiciField;
            }
            set {
                this.doporucujiciField = value;
            }
        }
        
        public bool ModryPruh {
            get {
                return this.modryPruhField;
            }
            set {
                this.modryPruhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModryPruhSpecified {
            get {
                return this.modryPruhFieldSpecified;
            }
            set {
                this.modryPruhFieldSpecified = value;
            }
        }
        
        public bool Akutni {
            get {
                return this.akutniField;
            }
            set {
                this.akutniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AkutniSpecified {
            get {
                return this.akutniFieldSpecified;
            }
            set {
                this.akutniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVystaveni {
            get {
                return this.datumVystaveniField;
            }
            set {
                this.datumVystaveniField = value;
            }
        }
        
        public int Opakovani {
            get {
                return this.opakovaniField;
            }
            set {
                this.opakovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpakovaniSpecified {
            get {
                return this.opakovaniFieldSpecified;
            }
            set {
                this.opakovaniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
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
        
        public upozornit_lekare UpozornitLekare {
            get {
                return this.upozornitLekareField;
            }
            set {
                this.upozornitLekareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpozornitLekareSpecified {
            get {
                return this.upozornitLekareFieldSpecified;
            }
            set {
                this.upozornitLekareFieldSpecified = value;
            }
        }
        
        public bool Rodina {
            get {
                return this.rodinaField;
            }
            set {
                this.rodinaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RodinaSpecified {
            get {
                return this.rodinaFieldSpecified;
            }
            set {
                this.rodinaFieldSpecified = value;
            }
        }
        
        public druh_pojisteni DruhPojisteni {
            get {
                return this.druhPojisteniField;
            }
            set {
                this.druhPojisteniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhPojisteniSpecified {
            get {
                return this.druhPojisteniFieldSpecified;
            }
            set {
                this.druhPojisteniFieldSpecified = value;
            }
        }
        
        public stav_elektronickeho_receptu Stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PLP")]
        public ulozeni_predepsany_lp_erp_type[] PLP {
            get {
                return this.pLPField;
            }
            set {
                this.pLPField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class ulozeni_predepisujici_type {
        
        private string iCPField;
        
        private string lekarField;
        
        private string odbornostField;
        
        private string pZSField;
        
        private string telefonField;
        
        private string krajKodField;
        
        public string ICP {
            get {
                return this.iCPField;
            }
            set {
                this.iCPField = value;
            }
        }
        
        public string Lekar {
            get {
                return this.lekarField;
            }
            set {
                this.lekarField = value;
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
        
        public string KrajKod {
            get {
                return this.krajKodField;
            }
            set {
                this.krajKodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class ulozeni_doporucujici_type {
        
        private jmeno_osoby_type jmenoField;
        
        private string odbornostField;
        
        private doporucujici_poskytovatel_type pZSField;
        
        public jmeno_osoby_type Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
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
        
        public doporucujici_poskytovatel_type PZS {
            get {
                return this.pZSField;
            }
            set {
                this.pZSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class doporucujici_poskytovatel_type {
        
        private string iCPField;
        
        private string nazevField;
        
        private string telefonField;
        
        public string ICP {
            get {
                return this.iCPField;
            }
            set {
                this.iCPField = value;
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
        
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class ulozeni_pacient_type {
        
        private string cPField;
        
        private string zPField;
        
        private totoznost_type totoznostField;
        
        private string telefonField;
        
        private notifikace notifikaceField;
        
        private bool notifikaceFieldSpecified;
        
        private string kontaktniAdresaField;
        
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
        
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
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
        
        public string KontaktniAdresa {
            get {
                return this.kontaktniAdresaField;
            }
            set {
                this.kontaktniAdresaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class ulozeni_predepsany_lp_erp_type {
        
        private string diagnozaField;
        
        private int mnozstviField;
        
        private string navodField;
        
        private string iD_LP_ZdrojField;
        
        private bool nezamenovatField;
        
        private bool nezamenovatFieldSpecified;
        
        private bool prekroceniField;
        
        private bool prekroceniFieldSpecified;
        
        private uhrada uhradaField;
        
        private string zadankaZPField;
        
        private hvlp_type hVLPRegField;
        
        private hvlp_type hVLPNeregField;
        
        private inn_predpis_type iNNField;
        
        private iplp_predpis_type iPLPField;
        
        public string Diagnoza {
            get {
                return this.diagnozaField;
            }
            set {
                this.diagnozaField = value;
            }
        }
        
        public int Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
            }
        }
        
        public string Navod {
            get {
                return this.navodField;
            }
            set {
                this.navodField = value;
            }
        }
        
        public string ID_LP_Zdroj {
            get {
                return this.iD_LP_ZdrojField;
            }
            set {
                this.iD_LP_ZdrojField = value;
            }
        }
        
        public bool Nezamenovat {
            get {
                return this.nezamenovatField;
            }
            set {
                this.nezamenovatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NezamenovatSpecified {
            get {
                return this.nezamenovatFieldSpecified;
            }
            set {
                this.nezamenovatFieldSpecified = value;
            }
        }
        
        public bool Prekroceni {
            get {
                return this.prekroceniField;
            }
            set {
                this.prekroceniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrekroceniSpecified {
            get {
                return this.prekroceniFieldSpecified;
            }
            set {
                this.prekroceniFieldSpecified = value;
            }
        }
        
        public uhrada Uhrada {
            get {
                return this.uhradaField;
            }
            set {
                this.uhradaField = value;
            }
        }
        
        public string ZadankaZP {
            get {
                return this.zadankaZPField;
            }
            set {
                this.zadankaZPField = value;
            }
        }
        
        public hvlp_type HVLPReg {
            get {
                return this.hVLPRegField;
            }
            set {
                this.hVLPRegField = value;
            }
        }
        
        public hvlp_type HVLPNereg {
            get {
                return this.hVLPNeregField;
            }
            set {
                this.hVLPNeregField = value;
            }
        }
        
        public inn_predpis_type INN {
            get {
                return this.iNNField;
            }
            set {
                this.iNNField = value;
            }
        }
        
        public iplp_predpis_type IPLP {
            get {
                return this.iPLPField;
            }
            set {
                this.iPLPField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class hvlp_type {
        
        private string kodField;
        
        private string aTCField;
        
        private string nazevField;
        
        private string silaField;
        
        private string formaField;
        
        private string baleniField;
        
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string ATC {
            get {
                return this.aTCField;
            }
            set {
                this.aTCField = value;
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
        
        public string Sila {
            get {
                return this.silaField;
            }
            set {
                this.silaField = value;
            }
        }
        
        public string Forma {
            get {
                return this.formaField;
            }
            set {
                this.formaField = value;
            }
        }
        
        public string Baleni {
            get {
                return this.baleniField;
            }
            set {
                this.baleniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class inn_predpis_type {
        
        private string nazevField;
        
        private string formaField;
        
        private string silaField;
        
        private string baleniField;
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Forma {
            get {
                return this.formaField;
            }
            set {
                this.formaField = value;
            }
        }
        
        public string Sila {
            get {
                return this.silaField;
            }
            set {
                this.silaField = value;
            }
        }
        
        public string Baleni {
            get {
                return this.baleniField;
            }
            set {
                this.baleniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class iplp_predpis_type {
        
        private string nazevField;
        
        private slozka_iplp_predpis_type[] slozkaField;
        
        private string postupPripravyField;
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Slozka")]
        public slozka_iplp_predpis_type[] Slozka {
            get {
                return this.slozkaField;
            }
            set {
                this.slozkaField = value;
            }
        }
        
        public string PostupPripravy {
            get {
                return this.postupPripravyField;
            }
            set {
                this.postupPripravyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class slozka_iplp_predpis_type {
        
        private string nazevField;
        
        private decimal mnozstviField;
        
        private jednotka jednotkaField;
        
        private string surovinaField;
        
        private string hVLPRegField;
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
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
        
        public jednotka Jednotka {
            get {
                return this.jednotkaField;
            }
            set {
                this.jednotkaField = value;
            }
        }
        
        public string Surovina {
            get {
                return this.surovinaField;
            }
            set {
                this.surovinaField = value;
            }
        }
        
        public string HVLPReg {
            get {
                return this.hVLPRegField;
            }
            set {
                this.hVLPRegField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class zruseni_dokladu_dotaz_type {
        
        private zruseni_dokladu_doklad_dotaz_type dokladField;
        
        private zprava_dotaz_type zpravaField;
        
        private SignatureType signatureField;
        
        public zruseni_dokladu_doklad_dotaz_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class zruseni_dokladu_doklad_dotaz_type {
        
        private System.DateTime datumZruseniField;
        
        private string duvodZruseniField;
        
        private string pracovisteField;
        
        private string uzivatelField;
        
        private string autorizacniIDField;
        
        private string iD_DokladuField;
        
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
        
        public string AutorizacniID {
            get {
                return this.autorizacniIDField;
            }
            set {
                this.autorizacniIDField = value;
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class zprava_odpoved_type {
        
        private string iD_ZpravyField;
        
        private string iD_PodaniField;
        
        private System.DateTime prijatoField;
        
        public string ID_Zpravy {
            get {
                return this.iD_ZpravyField;
            }
            set {
                this.iD_ZpravyField = value;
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
        
        public System.DateTime Prijato {
            get {
                return this.prijatoField;
            }
            set {
                this.prijatoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class zprava_bez_odpoved_type {
        
        private zprava_odpoved_type zpravaField;
        
        public zprava_odpoved_type Zprava {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public partial class ulozeni_dokladu_odpoved_type {
        
        private ulozeni_dokladu_doklad_odpoved_type dokladField;
        
        private zprava_odpoved_type zpravaField;
        
        public ulozeni_dokladu_doklad_odpoved_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        public zprava_odpoved_type Zprava {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public enum stav_elektronickeho_receptu {
        
        PREDEPSANY,
        
        PRIPRAVOVANY,
        
        CASTECNE_VYDANY,
        
        NEDOKONCENY_VYDEJ,
        
        PLNE_VYDANY,
        
        KE_SCHVALENI,
        
        ZAMITNUTY,
        
        UZAVRENY,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public enum uhrada {
        
        PACIENT,
        
        ZAKLADNI,
        
        ZVYSENA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public enum jednotka {
        
        g,
        
        ks,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public enum upozornit_lekare {
        
        PRISTI_NAVSTEVA,
        
        BEZODKLADNE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public enum notifikace {
        
        EMAIL,
        
        SMS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201704")]
    public enum druh_pojisteni {
        
        VEREJNE,
        
        POJISTENI_EU,
        
        SMLUVNI_PRIPOJISTENI,
        
        CESTOVNI_PRIPOJISTENI,
    }
}
