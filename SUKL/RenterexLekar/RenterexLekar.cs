namespace SUKL.RenterexLekar
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zmena_vydeje_epo_doklad_dotaz_type))]
    public class zalozeni_vydeje_epo_doklad_dotaz_type {
        
        private System.DateTime datumVydejeField;
        
        private ulozeni_vydavajici_type vydavajiciField;
        
        private ulozeni_vydany_zp_epo_type[] vZPLField;
        
        private string poznField;
        
        private string iD_Dokladu_EPOField;
        
        private stav_elektronickeho_poukazu stavPoukazuField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVydeje {
            get {
                return this.datumVydejeField;
            }
            set {
                this.datumVydejeField = value;
            }
        }
        
        public ulozeni_vydavajici_type Vydavajici {
            get {
                return this.vydavajiciField;
            }
            set {
                this.vydavajiciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VZPL")]
        public ulozeni_vydany_zp_epo_type[] VZPL {
            get {
                return this.vZPLField;
            }
            set {
                this.vZPLField = value;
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
        
        public string ID_Dokladu_EPO {
            get {
                return this.iD_Dokladu_EPOField;
            }
            set {
                this.iD_Dokladu_EPOField = value;
            }
        }
        
        public stav_elektronickeho_poukazu StavPoukazu {
            get {
                return this.stavPoukazuField;
            }
            set {
                this.stavPoukazuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class ulozeni_vydavajici_type {
        
        private string uzivatelField;
        
        private string iCZField;
        
        private string telefonField;
        
        private string vydejnaField;
        
        public string Uzivatel {
            get {
                return this.uzivatelField;
            }
            set {
                this.uzivatelField = value;
            }
        }
        
        public string ICZ {
            get {
                return this.iCZField;
            }
            set {
                this.iCZField = value;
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
        
        public string Vydejna {
            get {
                return this.vydejnaField;
            }
            set {
                this.vydejnaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class ulozeni_vydany_zp_epo_type {
        
        private decimal mnozstviField;
        
        private string kodField;
        
        private string nazevField;
        
        private string navodField;
        
        private decimal cenaCelkemField;
        
        private bool cenaCelkemFieldSpecified;
        
        private decimal hrazenoZPField;
        
        private bool hrazenoZPFieldSpecified;
        
        private string sarzeField;
        
        private string serioveCisloField;
        
        private int iD_ZP_ZdrojField;
        
        private bool iD_ZP_ZdrojFieldSpecified;
        
        private string iD_ZP_EPOField;
        
        public decimal Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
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
        
        public string Navod {
            get {
                return this.navodField;
            }
            set {
                this.navodField = value;
            }
        }
        
        public decimal CenaCelkem {
            get {
                return this.cenaCelkemField;
            }
            set {
                this.cenaCelkemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaCelkemSpecified {
            get {
                return this.cenaCelkemFieldSpecified;
            }
            set {
                this.cenaCelkemFieldSpecified = value;
            }
        }
        
        public decimal HrazenoZP {
            get {
                return this.hrazenoZPField;
            }
            set {
                this.hrazenoZPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HrazenoZPSpecified {
            get {
                return this.hrazenoZPFieldSpecified;
            }
            set {
                this.hrazenoZPFieldSpecified = value;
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
        
        public string SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        public int ID_ZP_Zdroj {
            get {
                return this.iD_ZP_ZdrojField;
            }
            set {
                this.iD_ZP_ZdrojField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ID_ZP_ZdrojSpecified {
            get {
                return this.iD_ZP_ZdrojFieldSpecified;
            }
            set {
                this.iD_ZP_ZdrojFieldSpecified = value;
            }
        }
        
        public string ID_ZP_EPO {
            get {
                return this.iD_ZP_EPOField;
            }
            set {
                this.iD_ZP_EPOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class zalozeni_vydeje_epo_dotaz_type {
        
        private zalozeni_vydeje_epo_doklad_dotaz_type dokladField;
        
        private zprava_dotaz_type zpravaField;
        
        private SignatureType signatureField;
        
        public zalozeni_vydeje_epo_doklad_dotaz_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class nacteni_vydany_zp_epo_type {
        
        private decimal mnozstviField;
        
        private string kodField;
        
        private string nazevField;
        
        private string navodField;
        
        private decimal cenaCelkemField;
        
        private bool cenaCelkemFieldSpecified;
        
        private decimal hrazenoZPField;
        
        private bool hrazenoZPFieldSpecified;
        
        private string sarzeField;
        
        private string serioveCisloField;
        
        private int iD_ZP_ZdrojField;
        
        private bool iD_ZP_ZdrojFieldSpecified;
        
        private string iD_ZP_EPOField;
        
        private string iD_ZPField;
        
        public decimal Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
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
        
        public string Navod {
            get {
                return this.navodField;
            }
            set {
                this.navodField = value;
            }
        }
        
        public decimal CenaCelkem {
            get {
                return this.cenaCelkemField;
            }
            set {
                this.cenaCelkemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaCelkemSpecified {
            get {
                return this.cenaCelkemFieldSpecified;
            }
            set {
                this.cenaCelkemFieldSpecified = value;
            }
        }
        
        public decimal HrazenoZP {
            get {
                return this.hrazenoZPField;
            }
            set {
                this.hrazenoZPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HrazenoZPSpecified {
            get {
                return this.hrazenoZPFieldSpecified;
            }
            set {
                this.hrazenoZPFieldSpecified = value;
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
        
        public string SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        public int ID_ZP_Zdroj {
            get {
                return this.iD_ZP_ZdrojField;
            }
            set {
                this.iD_ZP_ZdrojField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ID_ZP_ZdrojSpecified {
            get {
                return this.iD_ZP_ZdrojFieldSpecified;
            }
            set {
                this.iD_ZP_ZdrojFieldSpecified = value;
            }
        }
        
        public string ID_ZP_EPO {
            get {
                return this.iD_ZP_EPOField;
            }
            set {
                this.iD_ZP_EPOField = value;
            }
        }
        
        public string ID_ZP {
            get {
                return this.iD_ZPField;
            }
            set {
                this.iD_ZPField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class nacteni_vydavajici_type {
        
        private identifikovana_osoba_type uzivatelField;
        
        private string iCZField;
        
        private string telefonField;
        
        private identifikovany_poskytovatel_type pZSField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
        public identifikovana_osoba_type Uzivatel {
            get {
                return this.uzivatelField;
            }
            set {
                this.uzivatelField = value;
            }
        }
        
        public string ICZ {
            get {
                return this.iCZField;
            }
            set {
                this.iCZField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
        public identifikovany_poskytovatel_type PZS {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
    public class identifikovana_osoba_type {
        
        private string kodField;
        
        private jmeno_osoby_type jmenoField;

        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public jmeno_osoby_type Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class nacteni_vydeje_doklad_odpoved_type {
        
        private string iD_DokladuField;
        
        private string iD_Dokladu_EPOField;
        
        private System.DateTime datumVydejeField;
        
        private nacteni_vydavajici_type vydavajiciField;
        
        private nacteni_vydany_zp_epo_type[] vZPLField;
        
        private string poznField;
        
        private System.DateTime zmenaField;
        
        private System.DateTime zalozeniField;
        
        public string ID_Dokladu {
            get {
                return this.iD_DokladuField;
            }
            set {
                this.iD_DokladuField = value;
            }
        }
        
        public string ID_Dokladu_EPO {
            get {
                return this.iD_Dokladu_EPOField;
            }
            set {
                this.iD_Dokladu_EPOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVydeje {
            get {
                return this.datumVydejeField;
            }
            set {
                this.datumVydejeField = value;
            }
        }
        
        public nacteni_vydavajici_type Vydavajici {
            get {
                return this.vydavajiciField;
            }
            set {
                this.vydavajiciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VZPL")]
        public nacteni_vydany_zp_epo_type[] VZPL {
            get {
                return this.vZPLField;
            }
            set {
                this.vZPLField = value;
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
        
        public System.DateTime Zmena {
            get {
                return this.zmenaField;
            }
            set {
                this.zmenaField = value;
            }
        }
        
        public System.DateTime Zalozeni {
            get {
                return this.zalozeniField;
            }
            set {
                this.zalozeniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class nacteni_vydeje_epo_odpoved_type {
        
        private nacteni_vydeje_doklad_odpoved_type dokladField;
        
        private zprava_odpoved_type zpravaOdpovedField;
        
        public nacteni_vydeje_doklad_odpoved_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
    public class stazeni_souboru_odpoved_type {
        
        private byte[] dokladField;
        
        private zprava_odpoved_type zpravaOdpovedField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
    public class zruseni_dokladu_doklad_odpoved_type {
        
        private string iD_DokladuField;
        
        private System.DateTime datumZruseniField;

        public string ID_Dokladu {
            get {
                return this.iD_DokladuField;
            }
            set {
                this.iD_DokladuField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
    public class zruseni_dokladu_odpoved_type {
        
        private zruseni_dokladu_doklad_odpoved_type dokladField;
        
        private chyba_type[] chybaField;
        
        private zprava_odpoved_type zpravaOdpovedField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class zruseni_dokladu_dotaz_type {
        
        private zruseni_dokladu_doklad_dotaz_type1 dokladField;
        
        private zprava_dotaz_type zpravaField;

        public zruseni_dokladu_doklad_dotaz_type1 Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class zmena_predpisu_epo_dotaz_type {
        
        private zmena_predpisu_epo_doklad_dotaz_type dokladField;
        
        private zprava_dotaz_type zpravaField;
        
        private SignatureType signatureField;

        public zmena_predpisu_epo_doklad_dotaz_type Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class zmena_predpisu_epo_doklad_dotaz_type : zalozeni_predpisu_epo_doklad_dotaz_type {
        
        private string iD_DokladuField;
        
        private string autorizacniIDField;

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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zmena_predpisu_epo_doklad_dotaz_type))]
    public class zalozeni_predpisu_epo_doklad_dotaz_type {
        
        private System.DateTime datumVystaveniField;
        
        private System.DateTime platnostDoField;
        
        private bool rodinaField;
        
        private bool rodinaFieldSpecified;
        
        private ulozeni_pacient_type pacientField;
        
        private ulozeni_predepisujici_type predepisujiciField;
        
        private ulozeni_revize_type revizeField;
        
        private ulozeni_poukaz_foniatricka_epo_type foniatrickaField;
        
        private ulozeni_poukaz_opticka_epo_type optickaField;
        
        private ulozeni_poukaz_lecebna_epo_type lecebnaField;
        
        private string diagnozaField;
        
        private string[] ostatniDiagnozyField;
        
        private string poznField;
        
        private string poznamkaPredepisujiciProZPField;
        
        private druh_pojisteni druhPojisteniField;
        
        private bool druhPojisteniFieldSpecified;
        
        private ulozeni_stav_elektronickeho_poukazu stavPoukazuField;
        
        private ulozeni_stav_schvalovani_poukazu stavSchvalovaniField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVystaveni {
            get {
                return this.datumVystaveniField;
            }
            set {
                this.datumVystaveniField = value;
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
        
        public ulozeni_pacient_type Pacient {
            get {
                return this.pacientField;
            }
            set {
                this.pacientField = value;
            }
        }
        
        public ulozeni_predepisujici_type Predepisujici {
            get {
                return this.predepisujiciField;
            }
            set {
                this.predepisujiciField = value;
            }
        }
        
        public ulozeni_revize_type Revize {
            get {
                return this.revizeField;
            }
            set {
                this.revizeField = value;
            }
        }
        
        public ulozeni_poukaz_foniatricka_epo_type Foniatricka {
            get {
                return this.foniatrickaField;
            }
            set {
                this.foniatrickaField = value;
            }
        }
        
        public ulozeni_poukaz_opticka_epo_type Opticka {
            get {
                return this.optickaField;
            }
            set {
                this.optickaField = value;
            }
        }
        
        public ulozeni_poukaz_lecebna_epo_type Lecebna {
            get {
                return this.lecebnaField;
            }
            set {
                this.lecebnaField = value;
            }
        }
        
        public string Diagnoza {
            get {
                return this.diagnozaField;
            }
            set {
                this.diagnozaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Diagnoza", IsNullable=false)]
        public string[] OstatniDiagnozy {
            get {
                return this.ostatniDiagnozyField;
            }
            set {
                this.ostatniDiagnozyField = value;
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
        
        public string PoznamkaPredepisujiciProZP {
            get {
                return this.poznamkaPredepisujiciProZPField;
            }
            set {
                this.poznamkaPredepisujiciProZPField = value;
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
        
        public ulozeni_stav_elektronickeho_poukazu StavPoukazu {
            get {
                return this.stavPoukazuField;
            }
            set {
                this.stavPoukazuField = value;
            }
        }
        
        public ulozeni_stav_schvalovani_poukazu StavSchvalovani {
            get {
                return this.stavSchvalovaniField;
            }
            set {
                this.stavSchvalovaniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class ulozeni_pacient_type {
        
        private totoznost_type totoznostField;
        
        private string cpField;
        
        private string zpField;
        
        private string telefonField;
        
        private string emailField;
        
        private notifikace notifikaceField;
        
        private bool notifikaceFieldSpecified;
        
        private string vezniceField;
        
        private decimal hmotnostField;
        
        private bool hmotnostFieldSpecified;
        
        private pohlavi pohlaviField;
        
        private bool pohlaviFieldSpecified;
        
        private string kontaktniAdresaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")]
        public totoznost_type Totoznost {
            get {
                return this.totoznostField;
            }
            set {
                this.totoznostField = value;
            }
        }
        
        public string CP {
            get {
                return this.cpField;
            }
            set {
                this.cpField = value;
            }
        }
        
        public string ZP {
            get {
                return this.zpField;
            }
            set {
                this.zpField = value;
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
        
        public string Veznice {
            get {
                return this.vezniceField;
            }
            set {
                this.vezniceField = value;
            }
        }
        
        public decimal Hmotnost {
            get {
                return this.hmotnostField;
            }
            set {
                this.hmotnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HmotnostSpecified {
            get {
                return this.hmotnostFieldSpecified;
            }
            set {
                this.hmotnostFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/cuep")]
    public class ulozeni_predepisujici_type {
        
        private string uzivatelField;
        
        private string oddeleniField;
        
        private string iCZField;
        
        private string iCPField;
        
        private string pZSField;
        
        private string telefonField;
        
        private string emailField;
        
        private string odbornostField;
        
        public string Uzivatel {
            get {
                return this.uzivatelField;
            }
            set {
                this.uzivatelField = value;
            }
        }
        
        public string Oddeleni {
            get {
                return this.oddeleniField;
            }
            set {
                this.oddeleniField = value;
            }
        }
        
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
        
        public string Odbornost {
            get {
                return this.odbornostField;
            }
            set {
                this.odbornostField = value;
            }
        }
    }
}
