namespace ExpressLinkCloudEdition.RemoteFileServicesReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.filecabinet.example", ConfigurationName="RemoteFileServicesReference.RemoteFileServices")]
    public interface RemoteFileServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.filecabinet.example/RemoteFileServices/Login", ReplyAction="https://www.filecabinet.example/RemoteFileServices/LoginResponse")]
        bool Login(out string serviceticket, string emailaddress, string password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.filecabinet.example/RemoteFileServices/Login", ReplyAction="https://www.filecabinet.example/RemoteFileServices/LoginResponse")]
        System.IAsyncResult BeginLogin(string emailaddress, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndLogin(out string serviceticket, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.filecabinet.example/RemoteFileServices/ListDocumentProperties", ReplyAction="https://www.filecabinet.example/RemoteFileServices/ListDocumentPropertiesResponse")]
        RemoteFileServicesRFSDocumentProperty[] ListDocumentProperties(out RemoteFileServicesRFSServiceFaultContract servicefault, string serviceticket, System.Guid documenttypeid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.filecabinet.example/RemoteFileServices/ListDocumentProperties", ReplyAction="https://www.filecabinet.example/RemoteFileServices/ListDocumentPropertiesResponse")]
        System.IAsyncResult BeginListDocumentProperties(string serviceticket, System.Guid documenttypeid, System.AsyncCallback callback, object asyncState);
        
        RemoteFileServicesRFSDocumentProperty[] EndListDocumentProperties(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.filecabinet.example/RemoteFileServices/ListPickListItems", ReplyAction="https://www.filecabinet.example/RemoteFileServices/ListPickListItemsResponse")]
        RemoteFileServicesRFSPickListItem[] ListPickListItems(out RemoteFileServicesRFSServiceFaultContract servicefault, string serviceticket, System.Guid picklistid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.filecabinet.example/RemoteFileServices/ListPickListItems", ReplyAction="https://www.filecabinet.example/RemoteFileServices/ListPickListItemsResponse")]
        System.IAsyncResult BeginListPickListItems(string serviceticket, System.Guid picklistid, System.AsyncCallback callback, object asyncState);
        
        RemoteFileServicesRFSPickListItem[] EndListPickListItems(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.filecabinet.example/RemoteFileServices/ListSolutions", ReplyAction="https://www.filecabinet.example/RemoteFileServices/ListSolutionsResponse")]
        RemoteFileServicesRFSSolution[] ListSolutions(out RemoteFileServicesRFSServiceFaultContract servicefault, string serviceticket);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.filecabinet.example/RemoteFileServices/ListSolutions", ReplyAction="https://www.filecabinet.example/RemoteFileServices/ListSolutionsResponse")]
        System.IAsyncResult BeginListSolutions(string serviceticket, System.AsyncCallback callback, object asyncState);
        
        RemoteFileServicesRFSSolution[] EndListSolutions(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.filecabinet.example/RemoteFileServices/ListDocumentTypes", ReplyAction="https://www.filecabinet.example/RemoteFileServices/ListDocumentTypesResponse")]
        RemoteFileServicesRFSDocType[] ListDocumentTypes(out RemoteFileServicesRFSServiceFaultContract servicefault, string serviceticket, System.Guid solutionid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.filecabinet.example/RemoteFileServices/ListDocumentTypes", ReplyAction="https://www.filecabinet.example/RemoteFileServices/ListDocumentTypesResponse")]
        System.IAsyncResult BeginListDocumentTypes(string serviceticket, System.Guid solutionid, System.AsyncCallback callback, object asyncState);
        
        RemoteFileServicesRFSDocType[] EndListDocumentTypes(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.filecabinet.example/RemoteFileServices/InsertDocument", ReplyAction="https://www.filecabinet.example/RemoteFileServices/InsertDocumentResponse")]
        System.Guid InsertDocument(out RemoteFileServicesRFSServiceFaultContract servicefault, System.Guid documenttypeid, string folderinfo, string serviceticket);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.filecabinet.example/RemoteFileServices/InsertDocument", ReplyAction="https://www.filecabinet.example/RemoteFileServices/InsertDocumentResponse")]
        System.IAsyncResult BeginInsertDocument(System.Guid documenttypeid, string folderinfo, string serviceticket, System.AsyncCallback callback, object asyncState);
        
        System.Guid EndInsertDocument(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.filecabinet.example/RemoteFileServices/DroidInsertDocument", ReplyAction="https://www.filecabinet.example/RemoteFileServices/DroidInsertDocumentResponse")]
        string DroidInsertDocument(out RemoteFileServicesRFSServiceFaultContract servicefault, string documenttypeid, string folderinfo, string serviceticket);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.filecabinet.example/RemoteFileServices/DroidInsertDocument", ReplyAction="https://www.filecabinet.example/RemoteFileServices/DroidInsertDocumentResponse")]
        System.IAsyncResult BeginDroidInsertDocument(string documenttypeid, string folderinfo, string serviceticket, System.AsyncCallback callback, object asyncState);
        
        string EndDroidInsertDocument(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.filecabinet.example/RemoteFileServices/IndexDocument", ReplyAction="https://www.filecabinet.example/RemoteFileServices/IndexDocumentResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="servicefault")]
        RemoteFileServicesRFSServiceFaultContract IndexDocument(System.Guid documentid, RemoteFileServicesRFSProperty[] properties, string serviceticket);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.filecabinet.example/RemoteFileServices/IndexDocument", ReplyAction="https://www.filecabinet.example/RemoteFileServices/IndexDocumentResponse")]
        System.IAsyncResult BeginIndexDocument(System.Guid documentid, RemoteFileServicesRFSProperty[] properties, string serviceticket, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="servicefault")]
        RemoteFileServicesRFSServiceFaultContract EndIndexDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.filecabinet.example/RemoteFileServices/InsertSingleProperty", ReplyAction="https://www.filecabinet.example/RemoteFileServices/InsertSinglePropertyResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="servicefault")]
        RemoteFileServicesRFSServiceFaultContract InsertSingleProperty(string documentid, string label, string value, string serviceticket);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.filecabinet.example/RemoteFileServices/InsertSingleProperty", ReplyAction="https://www.filecabinet.example/RemoteFileServices/InsertSinglePropertyResponse")]
        System.IAsyncResult BeginInsertSingleProperty(string documentid, string label, string value, string serviceticket, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="servicefault")]
        RemoteFileServicesRFSServiceFaultContract EndInsertSingleProperty(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.filecabinet.example/RemoteFileServices/GetWritePermissions", ReplyAction="https://www.filecabinet.example/RemoteFileServices/GetWritePermissionsResponse")]
        string GetWritePermissions(out RemoteFileServicesRFSServiceFaultContract servicefault, System.Guid documentid, System.Guid documenttypeid, string extension, string serviceticket);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.filecabinet.example/RemoteFileServices/GetWritePermissions", ReplyAction="https://www.filecabinet.example/RemoteFileServices/GetWritePermissionsResponse")]
        System.IAsyncResult BeginGetWritePermissions(System.Guid documentid, System.Guid documenttypeid, string extension, string serviceticket, System.AsyncCallback callback, object asyncState);
        
        string EndGetWritePermissions(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result);
    }
}
