namespace RolloutExe.MELRANIAManagerandED8Service {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Download", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class Download : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadStatus", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class DownloadStatus : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebImage", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class WebImage : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebFolderContent", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class WebFolderContent : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VendorProfileCategory", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class VendorProfileCategory : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Statistics", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class Statistics : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Order", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class Order : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Address", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class Address : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderOut", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class OrderOut : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderStatusOut", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class OrderStatusOut : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserOut", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class UserOut : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScreenOut", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class ScreenOut : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DigitalSignagePublicationOut", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class DigitalSignagePublicationOut : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DigitalSignagePublicationOutContainer", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data")]
    [System.SerializableAttribute()]
    public partial class DigitalSignagePublicationOutContainer : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class FileInfo {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string ClientName;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string DirectoryName;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string FileName;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public System.Guid id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream fileStrem;
        
        public FileInfo() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFileResponse {
        
        public UploadFileResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadImageResponse {
        
        public UploadImageResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFontResponse {
        
        public UploadFontResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadTemplateScriptResponse {
        
        public UploadTemplateScriptResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadDigitalSignageImageResponse {
        
        public UploadDigitalSignageImageResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MELRANIAManagerandED8Client : System.ServiceModel.ClientBase<ILTGManagerandED8>, ILTGManagerandED8 {
        
        public MELRANIAManagerandED8Client() {
        }
        
        public MELRANIAManagerandED8Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MELRANIAManagerandED8Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MELRANIAManagerandED8Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MELRANIAManagerandED8Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        public Download[] GetDownload(string name, System.Guid id, string fileName) {
            return base.Channel.GetDownload(name, id, fileName);
        }
        
        public Download[] GetPublishedDownloads(string name, System.Guid id, string fileName, int downloadType) {
            return base.Channel.GetPublishedDownloads(name, id, fileName, downloadType);
        }
        
        public Download GetAutoSyncPublishedDownload(string name, System.Guid id, int downloadType) {
            return base.Channel.GetAutoSyncPublishedDownload(name, id, downloadType);
        }
        
        public void SaveDownload(Download download, DownloadStatus downloadStatus, string clientName) {
            base.Channel.SaveDownload(download, downloadStatus, clientName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadFileResponse ILTGManagerandED8.UploadFile(FileInfo request) {
            return base.Channel.UploadFile(request);
        }
        
        public void UploadFile(string ClientName, string DirectoryName, string FileName, System.Guid id, System.IO.Stream fileStrem) {
            FileInfo inValue = new FileInfo();
            inValue.ClientName = ClientName;
            inValue.DirectoryName = DirectoryName;
            inValue.FileName = FileName;
            inValue.id = id;
            inValue.fileStrem = fileStrem;
            UploadFileResponse retVal = ((ILTGManagerandED8)(this)).UploadFile(inValue);
        }
        
        public void DeleteFile(string id, string clientName, string fileName) {
            base.Channel.DeleteFile(id, clientName, fileName);
        }
        
        public void SaveVersion(string clientName, string clientVersion, int versionType) {
            base.Channel.SaveVersion(clientName, clientVersion, versionType);
        }
        
        public void SaveVersionAndComputerInstallationStatus(string clientName, string clientVersion, int versionType, bool isServer, string realClientName) {
            base.Channel.SaveVersionAndComputerInstallationStatus(clientName, clientVersion, versionType, isServer, realClientName);
        }
        
        public void DeleteZipContent(int zipContentId) {
            base.Channel.DeleteZipContent(zipContentId);
        }
        
        public string GetServerNameFromHostName(string machineName, string hostName) {
            return base.Channel.GetServerNameFromHostName(machineName, hostName);
        }
        
        public string GetServerNameFromHostNameWithVersion(string machineName, string hostName, string version) {
            return base.Channel.GetServerNameFromHostNameWithVersion(machineName, hostName, version);
        }
        
        public void UpdateComputerInstallationStatus(string clientName, bool isServer, string realClientName) {
            base.Channel.UpdateComputerInstallationStatus(clientName, isServer, realClientName);
        }
        
        public string GetImageWebPath(string clientName, System.Guid scriptGuid) {
            return base.Channel.GetImageWebPath(clientName, scriptGuid);
        }
        
        public string[] GetImageSubDirectories(string clientName, System.Guid scriptGuid) {
            return base.Channel.GetImageSubDirectories(clientName, scriptGuid);
        }
        
        public WebImage[] GetImageData(string clientName, System.Guid scriptGuid, string directoryName, string fileName, string[] validImageExtensions) {
            return base.Channel.GetImageData(clientName, scriptGuid, directoryName, fileName, validImageExtensions);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadImageResponse ILTGManagerandED8.UploadImage(FileInfo request) {
            return base.Channel.UploadImage(request);
        }
        
        public void UploadImage(string ClientName, string DirectoryName, string FileName, System.Guid id, System.IO.Stream fileStrem) {
            FileInfo inValue = new FileInfo();
            inValue.ClientName = ClientName;
            inValue.DirectoryName = DirectoryName;
            inValue.FileName = FileName;
            inValue.id = id;
            inValue.fileStrem = fileStrem;
            UploadImageResponse retVal = ((ILTGManagerandED8)(this)).UploadImage(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadFontResponse ILTGManagerandED8.UploadFont(FileInfo request) {
            return base.Channel.UploadFont(request);
        }
        
        public void UploadFont(string ClientName, string DirectoryName, string FileName, System.Guid id, System.IO.Stream fileStrem) {
            FileInfo inValue = new FileInfo();
            inValue.ClientName = ClientName;
            inValue.DirectoryName = DirectoryName;
            inValue.FileName = FileName;
            inValue.id = id;
            inValue.fileStrem = fileStrem;
            UploadFontResponse retVal = ((ILTGManagerandED8)(this)).UploadFont(inValue);
        }
        
        public WebFolderContent GetTemplateFonts(string clientName, System.Guid scriptGuid) {
            return base.Channel.GetTemplateFonts(clientName, scriptGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadTemplateScriptResponse ILTGManagerandED8.UploadTemplateScript(FileInfo request) {
            return base.Channel.UploadTemplateScript(request);
        }
        
        public void UploadTemplateScript(string ClientName, string DirectoryName, string FileName, System.Guid id, System.IO.Stream fileStrem) {
            FileInfo inValue = new FileInfo();
            inValue.ClientName = ClientName;
            inValue.DirectoryName = DirectoryName;
            inValue.FileName = FileName;
            inValue.id = id;
            inValue.fileStrem = fileStrem;
            UploadTemplateScriptResponse retVal = ((ILTGManagerandED8)(this)).UploadTemplateScript(inValue);
        }
        
        public void DeleteTemplateScript(System.Guid scriptGuid) {
            base.Channel.DeleteTemplateScript(scriptGuid);
        }
        
        public void DeleteScriptImages(System.Guid scriptGuid) {
            base.Channel.DeleteScriptImages(scriptGuid);
        }
        
        public string[] GetVendors(string machineName) {
            return base.Channel.GetVendors(machineName);
        }
        
        public void SetVendor(string machineName, string vendorName) {
            base.Channel.SetVendor(machineName, vendorName);
        }
        
        public VendorProfileCategory[] GetVendorProfileCategory(string machineName) {
            return base.Channel.GetVendorProfileCategory(machineName);
        }
        
        public void SetVendorCategory(string machineName, int categoryId, bool isVendorCategory) {
            base.Channel.SetVendorCategory(machineName, categoryId, isVendorCategory);
        }
        
        public void SaveInformation(string hostName, string path, bool isFolder, System.DateTime modifiedDateTime) {
            base.Channel.SaveInformation(hostName, path, isFolder, modifiedDateTime);
        }
        
        public void SaveStoreInformation(string machineId, string importFilePath, System.DateTime dateTime, string htId, string comPort, string papers, string status) {
            base.Channel.SaveStoreInformation(machineId, importFilePath, dateTime, htId, comPort, papers, status);
        }
        
        public void SaveTeamViewerId(string clientName, string teamViewerID) {
            base.Channel.SaveTeamViewerId(clientName, teamViewerID);
        }
        
        public string GetZipHashCode(string clientName, string zipName, string zipDescription) {
            return base.Channel.GetZipHashCode(clientName, zipName, zipDescription);
        }
        
        public bool IsClientExists(string clientName) {
            return base.Channel.IsClientExists(clientName);
        }
        
        public void SaveClient(string clientName, string teamViewerID, string storeName, string version) {
            base.Channel.SaveClient(clientName, teamViewerID, storeName, version);
        }
        
        public void SaveClientWithRealName(string clientName, string teamViewerID, string storeName, string version, string realClientName) {
            base.Channel.SaveClientWithRealName(clientName, teamViewerID, storeName, version, realClientName);
        }
        
        public void SaveClientWithRealNameAndDemo(string clientName, string teamViewerID, string storeName, string version, string realClientName, bool isDemoStore) {
            base.Channel.SaveClientWithRealNameAndDemo(clientName, teamViewerID, storeName, version, realClientName, isDemoStore);
        }
        
        public void SaveClientWithRealNameAndDownloadCode(string clientName, string teamViewerID, string storeName, string version, string realClientName, string downloadCode) {
            base.Channel.SaveClientWithRealNameAndDownloadCode(clientName, teamViewerID, storeName, version, realClientName, downloadCode);
        }
        
        public void SaveStore(string clientName, string storeName, string storeContactPerson, string storeContactInfo) {
            base.Channel.SaveStore(clientName, storeName, storeContactPerson, storeContactInfo);
        }
        
        public void SaveStoreWithDemo(string clientName, string storeName, string storeContactPerson, string storeContactInfo, bool isDemoStore) {
            base.Channel.SaveStoreWithDemo(clientName, storeName, storeContactPerson, storeContactInfo, isDemoStore);
        }
        
        public void SaveStoreWithDownloadCode(string clientName, string storeName, string storeContactPerson, string storeContactInfo, string downloadCode) {
            base.Channel.SaveStoreWithDownloadCode(clientName, storeName, storeContactPerson, storeContactInfo, downloadCode);
        }
        
        public string GetRolloutMsiVersion(string clientName) {
            return base.Channel.GetRolloutMsiVersion(clientName);
        }
        
        public string GetRolloutCustomerMsiVersion(string clientName, string customerNumber) {
            return base.Channel.GetRolloutCustomerMsiVersion(clientName, customerNumber);
        }
        
        public string GetCustomerCodes(string clientName) {
            return base.Channel.GetCustomerCodes(clientName);
        }
        
        public void SaveStatistics(Statistics statistics) {
            base.Channel.SaveStatistics(statistics);
        }
        
        public long SaveOrder(Order order) {
            return base.Channel.SaveOrder(order);
        }
        
        public void SaveAddress(Address address) {
            base.Channel.SaveAddress(address);
        }
        
        public void SaveOrderStatus(string clientName, long orderNumber, int statusCode, string message) {
            base.Channel.SaveOrderStatus(clientName, orderNumber, statusCode, message);
        }
        
        public OrderOut[] GetNewOrders(string clientName, System.Guid printPoolKey) {
            return base.Channel.GetNewOrders(clientName, printPoolKey);
        }
        
        public System.IO.Stream GetFileStream(string clientName, string path) {
            return base.Channel.GetFileStream(clientName, path);
        }
        
        public Address[] GetAddresses(string clientName) {
            return base.Channel.GetAddresses(clientName);
        }
        
        public string GetCustomerNameFromClient(string clientName) {
            return base.Channel.GetCustomerNameFromClient(clientName);
        }
        
        public System.Guid GetPrintPoolKey(string clientName) {
            return base.Channel.GetPrintPoolKey(clientName);
        }
        
        public OrderStatusOut GetOrderStatus(string clientName, long orderNumber) {
            return base.Channel.GetOrderStatus(clientName, orderNumber);
        }
        
        public UserOut[] GetPrintShopActiveUsers(string clientName) {
            return base.Channel.GetPrintShopActiveUsers(clientName);
        }
        
        public void UpdateOrderSentStatus(UserOut userOut, long orderNumber, string clientName) {
            base.Channel.UpdateOrderSentStatus(userOut, orderNumber, clientName);
        }
        
        public Order GetOrder(long orderNumber, string clientName) {
            return base.Channel.GetOrder(orderNumber, clientName);
        }
        
        public void StoreDigitalSign(string clientName, System.Guid publicationId, ScreenOut[] listScreens, string name, string imageName, System.DateTime datefrom, System.DateTime dateto, System.TimeSpan timefrom, System.TimeSpan timeto, string weekdays) {
            base.Channel.StoreDigitalSign(clientName, publicationId, listScreens, name, imageName, datefrom, dateto, timefrom, timeto, weekdays);
        }
        
        public void DeleteDigitalSign(string clientName, System.Guid publicationId) {
            base.Channel.DeleteDigitalSign(clientName, publicationId);
        }
        
        public DigitalSignagePublicationOutContainer GetDigitalSignagePublications(string clientName, System.Guid[] publicationId) {
            return base.Channel.GetDigitalSignagePublications(clientName, publicationId);
        }
        
        public ScreenOut[] GetStoreScreens(string clientName) {
            return base.Channel.GetStoreScreens(clientName);
        }
        
        public ScreenOut[] GetPublicationScreens(string clientName, System.Guid publicationId) {
            return base.Channel.GetPublicationScreens(clientName, publicationId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadDigitalSignageImageResponse ILTGManagerandED8.UploadDigitalSignageImage(FileInfo request) {
            return base.Channel.UploadDigitalSignageImage(request);
        }
        
        public void UploadDigitalSignageImage(string ClientName, string DirectoryName, string FileName, System.Guid id, System.IO.Stream fileStrem) {
            FileInfo inValue = new FileInfo();
            inValue.ClientName = ClientName;
            inValue.DirectoryName = DirectoryName;
            inValue.FileName = FileName;
            inValue.id = id;
            inValue.fileStrem = fileStrem;
            UploadDigitalSignageImageResponse retVal = ((ILTGManagerandED8)(this)).UploadDigitalSignageImage(inValue);
        }
        
        public void UpdateDigitalSginagePublication(string clientName, DigitalSignagePublicationOut digitalSignagePublicationOut) {
            base.Channel.UpdateDigitalSginagePublication(clientName, digitalSignagePublicationOut);
        }
        
        public bool PublicationExists(string clientName, System.Guid publicationId) {
            return base.Channel.PublicationExists(clientName, publicationId);
        }
        
        public string GetStoreIDFromHostName(string machineName, string hostName) {
            return base.Channel.GetStoreIDFromHostName(machineName, hostName);
        }
        
        public void UpdateICAClientsDownloadsJobsStatusUncheck(string clientName) {
            base.Channel.UpdateICAClientsDownloadsJobsStatusUncheck(clientName);
        }
        
        public bool IsLanmetroTestServer(string machineName, string hostName) {
            return base.Channel.IsLanmetroTestServer(machineName, hostName);
        }
    }
}
