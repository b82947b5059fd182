namespace SUKL.ErpLekar {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CUERLekarSoapBinding", Namespace="http://www.sukl.cz/erp/201704")]
    public partial class CUERLekar : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CUERLekar() {
            this.Url = global::SUKL.Properties.Settings.Default.SUKL_ErpLekar_CUERLekar;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AppPing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AppPingOdpoved", Namespace="http://www.sukl.cz/erp/201704")]
        public zprava_bez_odpoved_type AppPing([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/201704")] zprava_bez_dotaz_type AppPingDotaz) {
            object[] results = this.Invoke("AppPing", new object[] {
                        AppPingDotaz});
            return ((zprava_bez_odpoved_type)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AppPingZEP", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AppPingZEPOdpoved", Namespace="http://www.sukl.cz/erp/201704")]
        public zprava_bez_odpoved_type AppPingZEP([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/201704")] zprava_zep_dotaz_type AppPingZEPDotaz) {
            object[] results = this.Invoke("AppPingZEP", new object[] {
                        AppPingZEPDotaz});
            return ((zprava_bez_odpoved_type)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZalozitPredpis", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZalozeniPredpisuOdpoved", Namespace="http://www.sukl.cz/erp/201704")]
        public ulozeni_dokladu_odpoved_type ZalozitPredpis([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/201704")] zalozeni_predpisu_erp_dotaz_type ZalozeniPredpisuDotaz) {
            object[] results = this.Invoke("ZalozitPredpis", new object[] {
                        ZalozeniPredpisuDotaz});
            return ((ulozeni_dokladu_odpoved_type)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZrusitPredpis", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZruseniPredpisuOdpoved", Namespace="http://www.sukl.cz/erp/201704")]
        public ulozeni_dokladu_odpoved_type ZrusitPredpis([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/201704")] zruseni_dokladu_dotaz_type ZruseniPredpisuDotaz) {
            object[] results = this.Invoke("ZrusitPredpis", new object[] {
                        ZruseniPredpisuDotaz});
            return ((ulozeni_dokladu_odpoved_type)(results[0]));
        }
    }
}
