using System;
using System.Xml.Serialization;

namespace SUKL.RenterexCommon {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
    public partial class zprava_bez_dotaz_type {
        
        private zprava_dotaz_type zpravaField;
        
        private pristupujici_doklad_dotaz_type dokladField;
        
        public zprava_dotaz_type Zprava {
            get {
                return this.zpravaField;
            }
            set {
                this.zpravaField = value;
            }
        }
        
        public pristupujici_doklad_dotaz_type Doklad {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
    public partial class pristupujici_doklad_dotaz_type {
        
        private identifikace_pristupujiciho_type pristupujiciField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sukl.cz/erp/common")]
    public partial class zprava_odpoved_type {
        
        private string iD_ZpravyField;
        
        private System.DateTime prijatoField;
        
        private string iD_PodaniField;
        
        public string ID_Zpravy {
            get {
                return this.iD_ZpravyField;
            }
            set {
                this.iD_ZpravyField = value;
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
        
        public string ID_Podani {
            get {
                return this.iD_PodaniField;
            }
            set {
                this.iD_PodaniField = value;
            }
        }
    }
}
