namespace SUKL.RenterexCommon {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CommonWebServiceSoapBinding", Namespace="http://www.sukl.cz/erp/common")]
    public partial class CommonWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CommonWebService() {
            this.Url = global::SUKL.Properties.Settings.Default.SUKL_WebReference_CommonWebService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AppPing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AppPingOdpoved", Namespace="http://www.sukl.cz/erp/common")]
        public zprava_bez_odpoved_type AppPing([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")] zprava_bez_dotaz_type AppPingDotaz) {
            object[] results = this.Invoke("AppPing", new object[] {
                        AppPingDotaz});
            return ((zprava_bez_odpoved_type)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AppPingZEP", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AppPingZEPOdpoved", Namespace="http://www.sukl.cz/erp/common")]
        public zprava_bez_odpoved_type AppPingZEP([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/common")] zprava_zep_dotaz_type AppPingZEPDotaz) {
            object[] results = this.Invoke("AppPingZEP", new object[] {
                        AppPingZEPDotaz});
            return ((zprava_bez_odpoved_type)(results[0]));
        }
    }
}
