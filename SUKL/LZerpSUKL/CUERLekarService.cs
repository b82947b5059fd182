namespace SUKL.LZerpSUKL {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CUERLekarServiceSoapBinding", Namespace="http://www.sukl.cz/erp/201912")]
    public partial class CUERLekarService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CUERLekarService() {
            this.Url = global::SUKL.Properties.Settings.Default.SUKL_LZerpSUKL_CUERLekarService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AppPing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AppPingOdpoved", Namespace="http://www.sukl.cz/erp/201912")]
        public zprava_bez_odpoved_type AppPing([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/201912")] zprava_bez_dotaz_type AppPingDotaz) {
            object[] results = this.Invoke("AppPing", new object[] {
                        AppPingDotaz});
            return ((zprava_bez_odpoved_type)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("NacistLekovyZaznam", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("NacistLekovyZaznamOdpoved", Namespace="http://www.sukl.cz/erp/201912")]
        public NacistLekovyZaznamOdpoved NacistLekovyZaznam([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/201912")] NacistLekovyZaznamLekarDotaz NacistLekovyZaznamDotaz) {
            object[] results = this.Invoke("NacistLekovyZaznam", new object[] {
                        NacistLekovyZaznamDotaz});
            return ((NacistLekovyZaznamOdpoved)(results[0]));
        }
    }
}
