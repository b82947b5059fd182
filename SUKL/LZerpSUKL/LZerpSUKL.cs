using System;
using System.Xml.Serialization;

namespace SUKL.LZerpSUKL {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public partial class zprava_odpoved_type {
        
        private string iD_ZpravyField;
        
        private string verzeField;
        
        private string iD_PodaniField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public partial class totoznost_type {
        
        private jmeno_osoby_type jmenoField;
        
        private rob_ztotozneni rOBField;
        
        private bool rOBFieldSpecified;
        
        private string druhDokladuField;
        
        private string cisloDokladuField;
        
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
        
        public rob_ztotozneni ROB {
            get {
                return this.rOBField;
            }
            set {
                this.rOBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROBSpecified {
            get {
                return this.rOBFieldSpecified;
            }
            set {
                this.rOBFieldSpecified = value;
            }
        }
        
        public string DruhDokladu {
            get {
                return this.druhDokladuField;
            }
            set {
                this.druhDokladuField = value;
            }
        }
        
        public string CisloDokladu {
            get {
                return this.cisloDokladuField;
            }
            set {
                this.cisloDokladuField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public partial class lz_pacient_dotaz_type {
        
        private totoznost_type totoznostField;
        
        public totoznost_type Totoznost {
            get {
                return this.totoznostField;
            }
            set {
                this.totoznostField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public partial class NacistLekovyZaznamDotazDokladLekar {
        
        private lz_pacient_dotaz_type pacientField;
        
        private identifikace_pristupujiciho_type pristupujiciField;
        
        private int pocetMesicuField;
        
        private bool pocetMesicuFieldSpecified;
        
        private int pocetZnakuATCField;
        
        public lz_pacient_dotaz_type Pacient {
            get {
                return this.pacientField;
            }
            set {
                this.pacientField = value;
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
        
        public int PocetMesicu {
            get {
                return this.pocetMesicuField;
            }
            set {
                this.pocetMesicuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetMesicuSpecified {
            get {
                return this.pocetMesicuFieldSpecified;
            }
            set {
                this.pocetMesicuFieldSpecified = value;
            }
        }
        
        public int PocetZnakuATC {
            get {
                return this.pocetZnakuATCField;
            }
            set {
                this.pocetZnakuATCField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public partial class NacistLekovyZaznamLekarDotaz {
        
        private zprava_dotaz_type zpravaField;
        
        private NacistLekovyZaznamDotazDokladLekar dokladField;
        
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
            }
        }
        
        public NacistLekovyZaznamDotazDokladLekar Doklad {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public partial class NacistLekovyZaznamOdpoved {
        
        private zprava_odpoved_type zpravaField;
        
        private lz_nacteni_doklad_type dokladField;
        
        public zprava_odpoved_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
            }
        }
        
        public lz_nacteni_doklad_type Doklad {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public partial class lz_nacteni_doklad_type {
        
        private lz_nacteni_predepsany_lp_erp_type[] predpisSeznamField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Predpis", IsNullable=false)]
        public lz_nacteni_predepsany_lp_erp_type[] PredpisSeznam {
            get {
                return this.predpisSeznamField;
            }
            set {
                this.predpisSeznamField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public partial class lz_nacteni_predepsany_lp_erp_type {
        
        private System.DateTime datumVystaveniField;
        
        private lz_hvlp_type hVLPRegField;
        
        private lz_hvlp_type hVLPNeregField;
        
        private lz_iplp_type iPLPField;
        
        private int mnozstviField;
        
        private int opakovaniField;
        
        private bool opakovaniFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVystaveni {
            get {
                return this.datumVystaveniField;
            }
            set {
                this.datumVystaveniField = value;
            }
        }
        
        public lz_hvlp_type HVLPReg {
            get {
                return this.hVLPRegField;
            }
            set {
                this.hVLPRegField = value;
            }
        }
        
        public lz_hvlp_type HVLPNereg {
            get {
                return this.hVLPNeregField;
            }
            set {
                this.hVLPNeregField = value;
            }
        }
        
        public lz_iplp_type IPLP {
            get {
                return this.iPLPField;
            }
            set {
                this.iPLPField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public partial class lz_hvlp_type {
        
        private string nazevField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public partial class lz_iplp_type {
        
        private string nazevField;
        
        private string formaField;
        
        private string cestaPodaniField;
        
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
        
        public string CestaPodani {
            get {
                return this.cestaPodaniField;
            }
            set {
                this.cestaPodaniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/201912")]
    public enum rob_ztotozneni {
        
        ECD,
        
        JPDN,
        
        JPDNA,
    }
}
