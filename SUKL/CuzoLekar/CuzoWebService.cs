namespace SUKL.CuzoLekar {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CuzoWebServiceSoapBinding", Namespace="http://www.sukl.cz/erp/cuzo")]
    public partial class CuzoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CuzoWebService() {
            this.Url = global::SUKL.Properties.Settings.Default.SUKL_CuzoLekar_CuzoWebService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AppPing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AppPingOdpoved", Namespace="http://www.sukl.cz/erp/cuzo")]
        public zprava_bez_odpoved_type AppPing([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/cuzo")] zprava_bez_dotaz_type AppPingDotaz) {
            object[] results = this.Invoke("AppPing", new object[] {
                        AppPingDotaz});
            return ((zprava_bez_odpoved_type)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PripravitZaznamOckovani", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PripravaOckovaniOdpoved", Namespace="http://www.sukl.cz/erp/cuzo")]
        public priprava_ockovani_odpoved_type PripravitZaznamOckovani([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/cuzo")] priprava_ockovani_dotaz_type PripravaOckovaniDotaz) {
            object[] results = this.Invoke("PripravitZaznamOckovani", new object[] {
                        PripravaOckovaniDotaz});
            return ((priprava_ockovani_odpoved_type)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZalozitZaznamOckovani", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZalozeniOckovaniOdpoved", Namespace="http://www.sukl.cz/erp/cuzo")]
        public ulozeni_dokladu_odpoved_type ZalozitZaznamOckovani([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/cuzo")] zalozeni_ockovani_dotaz_type ZalozeniOckovaniDotaz) {
            object[] results = this.Invoke("ZalozitZaznamOckovani", new object[] {
                        ZalozeniOckovaniDotaz});
            return ((ulozeni_dokladu_odpoved_type)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZrusitZaznamOckovani", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZruseniOckovaniOdpoved", Namespace="http://www.sukl.cz/erp/cuzo")]
        public zruseni_dokladu_odpoved_type ZrusitZaznamOckovani([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/cuzo")] zruseni_dokladu_dotaz_type ZruseniOckovaniDotaz) {
            object[] results = this.Invoke("ZrusitZaznamOckovani", new object[] {
                        ZruseniOckovaniDotaz});
            return ((zruseni_dokladu_odpoved_type)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("NacistZaznamOckovani", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("NacteniOckovaniOdpoved", Namespace="http://www.sukl.cz/erp/cuzo")]
        public nacteni_ockovani_odpoved_type NacistZaznamOckovani([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/cuzo")] nacteni_dokladu_dotaz_type NacteniOckovaniDotaz) {
            object[] results = this.Invoke("NacistZaznamOckovani", new object[] {
                        NacteniOckovaniDotaz});
            return ((nacteni_ockovani_odpoved_type)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("StahnoutZaznamOckovani", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("StazeniOckovaniOdpoved", Namespace="http://www.sukl.cz/erp/cuzo")]
        public stazeni_souboru_odpoved_type StahnoutZaznamOckovani([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/cuzo")] nacteni_dokladu_dotaz_type StazeniOckovaniDotaz) {
            object[] results = this.Invoke("StahnoutZaznamOckovani", new object[] {
                        StazeniOckovaniDotaz});
            return ((stazeni_souboru_odpoved_type)(results[0]));
        }
    }
}
