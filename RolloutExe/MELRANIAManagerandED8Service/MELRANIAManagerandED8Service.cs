namespace RolloutExe.MELRANIAManagerandED8Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZipFileContentsStatus", Namespace="http://schemas.datacontract.org/2004/07/Melrania.ReleaseReporting.ReportingData.Data" +
        "")]
    public enum ZipFileContentsStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Added = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Removed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Changed = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MELRANIAManagerandED8Service.ILTGManagerandED8")]
    public interface ILTGManagerandED8 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetData", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetDownload", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetDownloadResponse")]
        RolloutExe.MELRANIAManagerandED8Service.Download[] GetDownload(string name, System.Guid id, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetPublishedDownloads", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetPublishedDownloadsResponse")]
        RolloutExe.MELRANIAManagerandED8Service.Download[] GetPublishedDownloads(string name, System.Guid id, string fileName, int downloadType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetAutoSyncPublishedDownload", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetAutoSyncPublishedDownloadResponse")]
        RolloutExe.MELRANIAManagerandED8Service.Download GetAutoSyncPublishedDownload(string name, System.Guid id, int downloadType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveDownload", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveDownloadResponse")]
        void SaveDownload(RolloutExe.MELRANIAManagerandED8Service.Download download, RolloutExe.MELRANIAManagerandED8Service.DownloadStatus downloadStatus, string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/UploadFile", ReplyAction="http://tempuri.org/ILTGManagerandED8/UploadFileResponse")]
        RolloutExe.MELRANIAManagerandED8Service.UploadFileResponse UploadFile(RolloutExe.MELRANIAManagerandED8Service.FileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/DeleteFile", ReplyAction="http://tempuri.org/ILTGManagerandED8/DeleteFileResponse")]
        void DeleteFile(string id, string clientName, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveVersion", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveVersionResponse")]
        void SaveVersion(string clientName, string clientVersion, int versionType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveVersionAndComputerInstallationStatus", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveVersionAndComputerInstallationStatusResponse" +
            "")]
        void SaveVersionAndComputerInstallationStatus(string clientName, string clientVersion, int versionType, bool isServer, string realClientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/DeleteZipContent", ReplyAction="http://tempuri.org/ILTGManagerandED8/DeleteZipContentResponse")]
        void DeleteZipContent(int zipContentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetServerNameFromHostName", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetServerNameFromHostNameResponse")]
        string GetServerNameFromHostName(string machineName, string hostName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetServerNameFromHostNameWithVersion", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetServerNameFromHostNameWithVersionResponse" +
            "")]
        string GetServerNameFromHostNameWithVersion(string machineName, string hostName, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/UpdateComputerInstallationStatus", ReplyAction="http://tempuri.org/ILTGManagerandED8/UpdateComputerInstallationStatusResponse" +
            "")]
        void UpdateComputerInstallationStatus(string clientName, bool isServer, string realClientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetImageWebPath", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetImageWebPathResponse")]
        string GetImageWebPath(string clientName, System.Guid scriptGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetImageSubDirectories", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetImageSubDirectoriesResponse")]
        string[] GetImageSubDirectories(string clientName, System.Guid scriptGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetImageData", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetImageDataResponse")]
        RolloutExe.MELRANIAManagerandED8Service.WebImage[] GetImageData(string clientName, System.Guid scriptGuid, string directoryName, string fileName, string[] validImageExtensions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/UploadImage", ReplyAction="http://tempuri.org/ILTGManagerandED8/UploadImageResponse")]
        RolloutExe.MELRANIAManagerandED8Service.UploadImageResponse UploadImage(RolloutExe.MELRANIAManagerandED8Service.FileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/UploadFont", ReplyAction="http://tempuri.org/ILTGManagerandED8/UploadFontResponse")]
        RolloutExe.MELRANIAManagerandED8Service.UploadFontResponse UploadFont(RolloutExe.MELRANIAManagerandED8Service.FileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetTemplateFonts", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetTemplateFontsResponse")]
        RolloutExe.MELRANIAManagerandED8Service.WebFolderContent GetTemplateFonts(string clientName, System.Guid scriptGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/UploadTemplateScript", ReplyAction="http://tempuri.org/ILTGManagerandED8/UploadTemplateScriptResponse")]
        RolloutExe.MELRANIAManagerandED8Service.UploadTemplateScriptResponse UploadTemplateScript(RolloutExe.MELRANIAManagerandED8Service.FileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/DeleteTemplateScript", ReplyAction="http://tempuri.org/ILTGManagerandED8/DeleteTemplateScriptResponse")]
        void DeleteTemplateScript(System.Guid scriptGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/DeleteScriptImages", ReplyAction="http://tempuri.org/ILTGManagerandED8/DeleteScriptImagesResponse")]
        void DeleteScriptImages(System.Guid scriptGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetVendors", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetVendorsResponse")]
        string[] GetVendors(string machineName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SetVendor", ReplyAction="http://tempuri.org/ILTGManagerandED8/SetVendorResponse")]
        void SetVendor(string machineName, string vendorName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetVendorProfileCategory", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetVendorProfileCategoryResponse")]
        RolloutExe.MELRANIAManagerandED8Service.VendorProfileCategory[] GetVendorProfileCategory(string machineName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SetVendorCategory", ReplyAction="http://tempuri.org/ILTGManagerandED8/SetVendorCategoryResponse")]
        void SetVendorCategory(string machineName, int categoryId, bool isVendorCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveInformation", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveInformationResponse")]
        void SaveInformation(string hostName, string path, bool isFolder, System.DateTime modifiedDateTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveStoreInformation", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveStoreInformationResponse")]
        void SaveStoreInformation(string machineId, string importFilePath, System.DateTime dateTime, string htId, string comPort, string papers, string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveTeamViewerId", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveTeamViewerIdResponse")]
        void SaveTeamViewerId(string clientName, string teamViewerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetZipHashCode", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetZipHashCodeResponse")]
        string GetZipHashCode(string clientName, string zipName, string zipDescription);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/IsClientExists", ReplyAction="http://tempuri.org/ILTGManagerandED8/IsClientExistsResponse")]
        bool IsClientExists(string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveClient", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveClientResponse")]
        void SaveClient(string clientName, string teamViewerID, string storeName, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveClientWithRealName", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveClientWithRealNameResponse")]
        void SaveClientWithRealName(string clientName, string teamViewerID, string storeName, string version, string realClientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveClientWithRealNameAndDemo", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveClientWithRealNameAndDemoResponse")]
        void SaveClientWithRealNameAndDemo(string clientName, string teamViewerID, string storeName, string version, string realClientName, bool isDemoStore);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveClientWithRealNameAndDownloadCode", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveClientWithRealNameAndDownloadCodeRespo" +
            "nse")]
        void SaveClientWithRealNameAndDownloadCode(string clientName, string teamViewerID, string storeName, string version, string realClientName, string downloadCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveStore", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveStoreResponse")]
        void SaveStore(string clientName, string storeName, string storeContactPerson, string storeContactInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveStoreWithDemo", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveStoreWithDemoResponse")]
        void SaveStoreWithDemo(string clientName, string storeName, string storeContactPerson, string storeContactInfo, bool isDemoStore);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveStoreWithDownloadCode", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveStoreWithDownloadCodeResponse")]
        void SaveStoreWithDownloadCode(string clientName, string storeName, string storeContactPerson, string storeContactInfo, string downloadCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetRolloutMsiVersion", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetRolloutMsiVersionResponse")]
        string GetRolloutMsiVersion(string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetRolloutCustomerMsiVersion", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetRolloutCustomerMsiVersionResponse")]
        string GetRolloutCustomerMsiVersion(string clientName, string customerNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetCustomerCodes", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetCustomerCodesResponse")]
        string GetCustomerCodes(string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveStatistics", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveStatisticsResponse")]
        void SaveStatistics(RolloutExe.MELRANIAManagerandED8Service.Statistics statistics);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveOrder", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveOrderResponse")]
        long SaveOrder(RolloutExe.MELRANIAManagerandED8Service.Order order);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveAddress", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveAddressResponse")]
        void SaveAddress(RolloutExe.MELRANIAManagerandED8Service.Address address);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/SaveOrderStatus", ReplyAction="http://tempuri.org/ILTGManagerandED8/SaveOrderStatusResponse")]
        void SaveOrderStatus(string clientName, long orderNumber, int statusCode, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetNewOrders", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetNewOrdersResponse")]
        RolloutExe.MELRANIAManagerandED8Service.OrderOut[] GetNewOrders(string clientName, System.Guid printPoolKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetFileStream", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetFileStreamResponse")]
        System.IO.Stream GetFileStream(string clientName, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetAddresses", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetAddressesResponse")]
        RolloutExe.MELRANIAManagerandED8Service.Address[] GetAddresses(string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetCustomerNameFromClient", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetCustomerNameFromClientResponse")]
        string GetCustomerNameFromClient(string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetPrintPoolKey", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetPrintPoolKeyResponse")]
        System.Guid GetPrintPoolKey(string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetOrderStatus", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetOrderStatusResponse")]
        RolloutExe.MELRANIAManagerandED8Service.OrderStatusOut GetOrderStatus(string clientName, long orderNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetPrintShopActiveUsers", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetPrintShopActiveUsersResponse")]
        RolloutExe.MELRANIAManagerandED8Service.UserOut[] GetPrintShopActiveUsers(string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/UpdateOrderSentStatus", ReplyAction="http://tempuri.org/ILTGManagerandED8/UpdateOrderSentStatusResponse")]
        void UpdateOrderSentStatus(RolloutExe.MELRANIAManagerandED8Service.UserOut userOut, long orderNumber, string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetOrder", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetOrderResponse")]
        RolloutExe.MELRANIAManagerandED8Service.Order GetOrder(long orderNumber, string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/StoreDigitalSign", ReplyAction="http://tempuri.org/ILTGManagerandED8/StoreDigitalSignResponse")]
        void StoreDigitalSign(string clientName, System.Guid publicationId, RolloutExe.MELRANIAManagerandED8Service.ScreenOut[] listScreens, string name, string imageName, System.DateTime datefrom, System.DateTime dateto, System.TimeSpan timefrom, System.TimeSpan timeto, string weekdays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/DeleteDigitalSign", ReplyAction="http://tempuri.org/ILTGManagerandED8/DeleteDigitalSignResponse")]
        void DeleteDigitalSign(string clientName, System.Guid publicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetDigitalSignagePublications", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetDigitalSignagePublicationsResponse")]
        RolloutExe.MELRANIAManagerandED8Service.DigitalSignagePublicationOutContainer GetDigitalSignagePublications(string clientName, System.Guid[] publicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetStoreScreens", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetStoreScreensResponse")]
        RolloutExe.MELRANIAManagerandED8Service.ScreenOut[] GetStoreScreens(string clientName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetPublicationScreens", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetPublicationScreensResponse")]
        RolloutExe.MELRANIAManagerandED8Service.ScreenOut[] GetPublicationScreens(string clientName, System.Guid publicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/UploadDigitalSignageImage", ReplyAction="http://tempuri.org/ILTGManagerandED8/UploadDigitalSignageImageResponse")]
        RolloutExe.MELRANIAManagerandED8Service.UploadDigitalSignageImageResponse UploadDigitalSignageImage(RolloutExe.MELRANIAManagerandED8Service.FileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/UpdateDigitalSginagePublication", ReplyAction="http://tempuri.org/ILTGManagerandED8/UpdateDigitalSginagePublicationResponse")]
        void UpdateDigitalSginagePublication(string clientName, RolloutExe.MELRANIAManagerandED8Service.DigitalSignagePublicationOut digitalSignagePublicationOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/PublicationExists", ReplyAction="http://tempuri.org/ILTGManagerandED8/PublicationExistsResponse")]
        bool PublicationExists(string clientName, System.Guid publicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILTGManagerandED8/GetStoreIDFromHostName", ReplyAction="http://tempuri.org/ILTGManagerandED8/GetStoreIDFromHostNameResponse")]
        string GetStoreIDFromHostName(string machineName, string hostName);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ILTGManagerandED8/UpdateICAClientsDownloadsJobsStatusUncheck", ReplyAction = "http://tempuri.org/ILTGManagerandED8/UpdateICAClientsDownloadsJobsStatusUncheckResponse")]
        void UpdateICAClientsDownloadsJobsStatusUncheck(string clientName);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ILTGManagerandED8/IsLanmetroTestServer", ReplyAction = "http://tempuri.org/ILTGManagerandED8/IsLanmetroTestServerResponse")]
        bool IsLanmetroTestServer(string machineName, string hostName);
    }
}
