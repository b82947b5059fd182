namespace SUKL.RenterexLekar {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CuepWebServiceSoapBinding", Namespace="http://www.sukl.cz/erp/cuep")]
    public partial class CuepWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CuepWebService() {
            this.Url = global::SUKL.Properties.Settings.Default.SUKL_RenterexLekar_CuepWebService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZalozitPoukaz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZalozeniPredpisuOdpoved", Namespace="http://www.sukl.cz/erp/cuep")]
        public ulozeni_dokladu_odpoved_type ZalozitPoukaz([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.sukl.cz/erp/cuep")] zalozeni_predpisu_epo_dotaz_type ZalozeniPredpisuDotaz) {
            object[] results = this.Invoke("ZalozitPoukaz", new object[] {
                        ZalozeniPredpisuDotaz});
            return ((ulozeni_dokladu_odpoved_type)(results[0]));
        }
    }
}
