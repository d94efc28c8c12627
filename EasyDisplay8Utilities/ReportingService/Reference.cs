/*
 * Describes one reporting service in two separate ways that share no code. IReportingService is a
 * service contract whose two operations, GetData and SendReport, each exchange a request and a
 * response wrapper message. ReportingServiceWCFClient, in the second namespace, does not implement
 * that interface: it is a SOAP client that sends SendReport as five plain values. Its endpoint URL
 * comes from the running program's configuration file when the client is built. The delegates and
 * completion event args cover asynchronous calls, but they carry only an error, a cancelled flag
 * and user state, never a result.
 */
namespace EasyDisplay8Utilities.ReportingService {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="ReportingService.IReportingService")]
    public interface IReportingService {
        
        // CODEGEN: Generating message contract since the wrapper name (GetDataRequest) of message GetDataRequest does not match the default value (GetData)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetData", ReplyAction="http://tempuri.org/IReportingService/GetDataResponse")]
        GetDataResponse GetData(GetDataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendReportRequest) of message SendReportRequest does not match the default value (SendReport)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/SendReport", ReplyAction="http://tempuri.org/IReportingService/SendReportResponse")]
        SendReportResponse SendReport(SendReportRequest request);
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDataRequest {
        
        /// <summary>
        /// The part of the class declared here has no fields, so the request is just the empty
        /// GetDataRequest wrapper element.
        /// </summary>
        public GetDataRequest() {
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDataResponse {
        
        /// <summary>
        /// The response likewise has no fields here, so GetData yields no data through this type.
        /// </summary>
        public GetDataResponse() {
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SendReportRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendReportRequest {
        
        /// <summary>
        /// SendReportRequest has no fields here, so this contract path sends none of the report
        /// values that the SOAP client passes.
        /// </summary>
        public SendReportRequest() {
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SendReportResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendReportResponse {
        
        /// <summary>
        /// An empty wrapper means the SendReport exchange through the interface gives the caller
        /// only success or a fault.
        /// </summary>
        public SendReportResponse() {
        }
    }
}

namespace ReportingService.ReportingService {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IReportingService", Namespace="http://tempuri.org/")]
    public partial class ReportingServiceWCFClient : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ReportingServiceWCFClient() {
            // Reads the executable's configuration file on each construction. If the
            // ReportingServiceUrl key is absent, the indexer returns null, .Value throws, and the
            // client is never created.
            this.Url = global::System.Configuration.ConfigurationManager.OpenExeConfiguration(global::System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["ReportingServiceUrl"].Value;
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IReportingService/SendReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendReport(int statusCode, string hostName, string message, System.DateTime date, string version) {
            // The array order must match the operation's parameter order: status code, host name,
            // message, date, version. Invoke runs synchronously and ignores any reply body, so
            // failures reach the caller only as exceptions thrown from this call.
            this.Invoke("SendReport", new object[] {
                        statusCode,
                        hostName,
                        message,
                        date,
                        version});
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetDataCompletedEventHandler(object sender, GetDataCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only the base class's error, cancellation and user-state values are stored; no result
        /// property is added for GetData.
        /// </summary>
        internal GetDataCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void SendReportCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
