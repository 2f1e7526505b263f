/*
 * SOAP client for one operation of an ASMX web service, built on SoapHttpClientProtocol: the
 * endpoint comes from settings and GetUserEversion is called with no arguments.
 */
#pragma warning disable 1591

namespace DAL_eVersion.ADWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <summary>Client of WebServiceAD.asmx, the Active Directory users of eVersion.</summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceADSoap", Namespace="http://tempuri.org/")]
    public partial class WebServiceAD : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public WebServiceAD() {
            // The endpoint URL is read from the project's settings each time a client is
            // constructed.
            this.Url = global::DAL_eVersion.Properties.Settings.Default.DAL_eVersion_ADWebService_WebServiceAD;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserEversion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetUserEversion() {
            // Invoke returns the decoded response parts, and the operation's single return value
            // is element zero, cast to an object array.
            object[] results = this.Invoke("GetUserEversion", new object[0]);
            return ((object[])(results[0]));
        }
    }
}
#pragma warning restore 1591
