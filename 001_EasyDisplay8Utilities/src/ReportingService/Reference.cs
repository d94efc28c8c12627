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
}

namespace ReportingService.ReportingService {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetDataCompletedEventHandler(object sender, GetDataCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void SendReportCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
