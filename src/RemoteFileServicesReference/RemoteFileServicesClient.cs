namespace ExpressLinkCloudEdition.RemoteFileServicesReference {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RemoteFileServicesClient : System.ServiceModel.ClientBase<ExpressLinkCloudEdition.RemoteFileServicesReference.RemoteFileServices>, ExpressLinkCloudEdition.RemoteFileServicesReference.RemoteFileServices {

        private BeginOperationDelegate onBeginLoginDelegate;

        private EndOperationDelegate onEndLoginDelegate;

        private System.Threading.SendOrPostCallback onLoginCompletedDelegate;

        private BeginOperationDelegate onBeginListDocumentPropertiesDelegate;

        private EndOperationDelegate onEndListDocumentPropertiesDelegate;

        private System.Threading.SendOrPostCallback onListDocumentPropertiesCompletedDelegate;

        private BeginOperationDelegate onBeginListPickListItemsDelegate;

        private EndOperationDelegate onEndListPickListItemsDelegate;

        private System.Threading.SendOrPostCallback onListPickListItemsCompletedDelegate;

        private BeginOperationDelegate onBeginListSolutionsDelegate;

        private EndOperationDelegate onEndListSolutionsDelegate;

        private System.Threading.SendOrPostCallback onListSolutionsCompletedDelegate;

        private BeginOperationDelegate onBeginListDocumentTypesDelegate;

        private EndOperationDelegate onEndListDocumentTypesDelegate;

        private System.Threading.SendOrPostCallback onListDocumentTypesCompletedDelegate;

        private BeginOperationDelegate onBeginInsertDocumentDelegate;

        private EndOperationDelegate onEndInsertDocumentDelegate;

        private System.Threading.SendOrPostCallback onInsertDocumentCompletedDelegate;

        private BeginOperationDelegate onBeginDroidInsertDocumentDelegate;

        private EndOperationDelegate onEndDroidInsertDocumentDelegate;

        private System.Threading.SendOrPostCallback onDroidInsertDocumentCompletedDelegate;

        private BeginOperationDelegate onBeginIndexDocumentDelegate;

        private EndOperationDelegate onEndIndexDocumentDelegate;

        private System.Threading.SendOrPostCallback onIndexDocumentCompletedDelegate;

        private BeginOperationDelegate onBeginInsertSinglePropertyDelegate;

        private EndOperationDelegate onEndInsertSinglePropertyDelegate;

        private System.Threading.SendOrPostCallback onInsertSinglePropertyCompletedDelegate;

        private BeginOperationDelegate onBeginGetWritePermissionsDelegate;

        private EndOperationDelegate onEndGetWritePermissionsDelegate;

        private System.Threading.SendOrPostCallback onGetWritePermissionsCompletedDelegate;

        public RemoteFileServicesClient() {
        }

        public RemoteFileServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public RemoteFileServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public RemoteFileServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public RemoteFileServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;

        public event System.EventHandler<ListDocumentPropertiesCompletedEventArgs> ListDocumentPropertiesCompleted;

        public event System.EventHandler<ListPickListItemsCompletedEventArgs> ListPickListItemsCompleted;

        public event System.EventHandler<ListSolutionsCompletedEventArgs> ListSolutionsCompleted;

        public event System.EventHandler<ListDocumentTypesCompletedEventArgs> ListDocumentTypesCompleted;

        public event System.EventHandler<InsertDocumentCompletedEventArgs> InsertDocumentCompleted;

        public event System.EventHandler<DroidInsertDocumentCompletedEventArgs> DroidInsertDocumentCompleted;

        public event System.EventHandler<IndexDocumentCompletedEventArgs> IndexDocumentCompleted;

        public event System.EventHandler<InsertSinglePropertyCompletedEventArgs> InsertSinglePropertyCompleted;

        public event System.EventHandler<GetWritePermissionsCompletedEventArgs> GetWritePermissionsCompleted;

        public bool Login(out string serviceticket, string emailaddress, string password) {
            return Channel.Login(out serviceticket, emailaddress, password);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogin(string emailaddress, string password, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginLogin(emailaddress, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndLogin(out string serviceticket, System.IAsyncResult result) {
            return Channel.EndLogin(out serviceticket, result);
        }

        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string emailaddress = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginLogin(emailaddress, password, callback, asyncState);
        }

        private object[] OnEndLogin(System.IAsyncResult result) {
            string serviceticket;
            serviceticket = base.GetDefaultValueForInitialization<string>();
            bool retVal = this.EndLogin(out serviceticket, result);
            return new object[] {
                    serviceticket,
                    retVal};
        }

        private void OnLoginCompleted(object state) {
            if ((this.LoginCompleted != null)) {
                System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs)(state));
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LoginAsync(string emailaddress, string password) {
            this.LoginAsync(emailaddress, password, null);
        }

        public void LoginAsync(string emailaddress, string password, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        emailaddress,
                        password}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }

        public RemoteFileServicesRFSDocumentProperty[] ListDocumentProperties(out RemoteFileServicesRFSServiceFaultContract servicefault, string serviceticket, System.Guid documenttypeid) {
            return Channel.ListDocumentProperties(out servicefault, serviceticket, documenttypeid);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListDocumentProperties(string serviceticket, System.Guid documenttypeid, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginListDocumentProperties(serviceticket, documenttypeid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoteFileServicesRFSDocumentProperty[] EndListDocumentProperties(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result) {
            return Channel.EndListDocumentProperties(out servicefault, result);
        }

        private System.IAsyncResult OnBeginListDocumentProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serviceticket = ((string)(inValues[0]));
            System.Guid documenttypeid = ((System.Guid)(inValues[1]));
            return this.BeginListDocumentProperties(serviceticket, documenttypeid, callback, asyncState);
        }

        private object[] OnEndListDocumentProperties(System.IAsyncResult result) {
            RemoteFileServicesRFSServiceFaultContract servicefault;
            servicefault = base.GetDefaultValueForInitialization<RemoteFileServicesRFSServiceFaultContract>();
            RemoteFileServicesRFSDocumentProperty[] retVal = this.EndListDocumentProperties(out servicefault, result);
            return new object[] {
                    servicefault,
                    retVal};
        }

        private void OnListDocumentPropertiesCompleted(object state) {
            if ((this.ListDocumentPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs)(state));
                this.ListDocumentPropertiesCompleted(this, new ListDocumentPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListDocumentPropertiesAsync(string serviceticket, System.Guid documenttypeid) {
            this.ListDocumentPropertiesAsync(serviceticket, documenttypeid, null);
        }

        public void ListDocumentPropertiesAsync(string serviceticket, System.Guid documenttypeid, object userState) {
            if ((this.onBeginListDocumentPropertiesDelegate == null)) {
                this.onBeginListDocumentPropertiesDelegate = new BeginOperationDelegate(this.OnBeginListDocumentProperties);
            }
            if ((this.onEndListDocumentPropertiesDelegate == null)) {
                this.onEndListDocumentPropertiesDelegate = new EndOperationDelegate(this.OnEndListDocumentProperties);
            }
            if ((this.onListDocumentPropertiesCompletedDelegate == null)) {
                this.onListDocumentPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListDocumentPropertiesCompleted);
            }
            base.InvokeAsync(this.onBeginListDocumentPropertiesDelegate, new object[] {
                        serviceticket,
                        documenttypeid}, this.onEndListDocumentPropertiesDelegate, this.onListDocumentPropertiesCompletedDelegate, userState);
        }

        public RemoteFileServicesRFSPickListItem[] ListPickListItems(out RemoteFileServicesRFSServiceFaultContract servicefault, string serviceticket, System.Guid picklistid) {
            return Channel.ListPickListItems(out servicefault, serviceticket, picklistid);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListPickListItems(string serviceticket, System.Guid picklistid, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginListPickListItems(serviceticket, picklistid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoteFileServicesRFSPickListItem[] EndListPickListItems(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result) {
            return Channel.EndListPickListItems(out servicefault, result);
        }

        private System.IAsyncResult OnBeginListPickListItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serviceticket = ((string)(inValues[0]));
            System.Guid picklistid = ((System.Guid)(inValues[1]));
            return this.BeginListPickListItems(serviceticket, picklistid, callback, asyncState);
        }

        private object[] OnEndListPickListItems(System.IAsyncResult result) {
            RemoteFileServicesRFSServiceFaultContract servicefault;
            servicefault = base.GetDefaultValueForInitialization<RemoteFileServicesRFSServiceFaultContract>();
            RemoteFileServicesRFSPickListItem[] retVal = this.EndListPickListItems(out servicefault, result);
            return new object[] {
                    servicefault,
                    retVal};
        }

        private void OnListPickListItemsCompleted(object state) {
            if ((this.ListPickListItemsCompleted != null)) {
                System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs)(state));
                this.ListPickListItemsCompleted(this, new ListPickListItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListPickListItemsAsync(string serviceticket, System.Guid picklistid) {
            this.ListPickListItemsAsync(serviceticket, picklistid, null);
        }

        public void ListPickListItemsAsync(string serviceticket, System.Guid picklistid, object userState) {
            if ((this.onBeginListPickListItemsDelegate == null)) {
                this.onBeginListPickListItemsDelegate = new BeginOperationDelegate(this.OnBeginListPickListItems);
            }
            if ((this.onEndListPickListItemsDelegate == null)) {
                this.onEndListPickListItemsDelegate = new EndOperationDelegate(this.OnEndListPickListItems);
            }
            if ((this.onListPickListItemsCompletedDelegate == null)) {
                this.onListPickListItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListPickListItemsCompleted);
            }
            base.InvokeAsync(this.onBeginListPickListItemsDelegate, new object[] {
                        serviceticket,
                        picklistid}, this.onEndListPickListItemsDelegate, this.onListPickListItemsCompletedDelegate, userState);
        }

        public RemoteFileServicesRFSSolution[] ListSolutions(out RemoteFileServicesRFSServiceFaultContract servicefault, string serviceticket) {
            return Channel.ListSolutions(out servicefault, serviceticket);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListSolutions(string serviceticket, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginListSolutions(serviceticket, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoteFileServicesRFSSolution[] EndListSolutions(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result) {
            return Channel.EndListSolutions(out servicefault, result);
        }

        private System.IAsyncResult OnBeginListSolutions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serviceticket = ((string)(inValues[0]));
            return this.BeginListSolutions(serviceticket, callback, asyncState);
        }

        private object[] OnEndListSolutions(System.IAsyncResult result) {
            RemoteFileServicesRFSServiceFaultContract servicefault;
            servicefault = base.GetDefaultValueForInitialization<RemoteFileServicesRFSServiceFaultContract>();
            RemoteFileServicesRFSSolution[] retVal = this.EndListSolutions(out servicefault, result);
            return new object[] {
                    servicefault,
                    retVal};
        }

        private void OnListSolutionsCompleted(object state) {
            if ((this.ListSolutionsCompleted != null)) {
                System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs)(state));
                this.ListSolutionsCompleted(this, new ListSolutionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListSolutionsAsync(string serviceticket) {
            this.ListSolutionsAsync(serviceticket, null);
        }

        public void ListSolutionsAsync(string serviceticket, object userState) {
            if ((this.onBeginListSolutionsDelegate == null)) {
                this.onBeginListSolutionsDelegate = new BeginOperationDelegate(this.OnBeginListSolutions);
            }
            if ((this.onEndListSolutionsDelegate == null)) {
                this.onEndListSolutionsDelegate = new EndOperationDelegate(this.OnEndListSolutions);
            }
            if ((this.onListSolutionsCompletedDelegate == null)) {
                this.onListSolutionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSolutionsCompleted);
            }
            base.InvokeAsync(this.onBeginListSolutionsDelegate, new object[] {
                        serviceticket}, this.onEndListSolutionsDelegate, this.onListSolutionsCompletedDelegate, userState);
        }

        public RemoteFileServicesRFSDocType[] ListDocumentTypes(out RemoteFileServicesRFSServiceFaultContract servicefault, string serviceticket, System.Guid solutionid) {
            return Channel.ListDocumentTypes(out servicefault, serviceticket, solutionid);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListDocumentTypes(string serviceticket, System.Guid solutionid, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginListDocumentTypes(serviceticket, solutionid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoteFileServicesRFSDocType[] EndListDocumentTypes(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result) {
            return Channel.EndListDocumentTypes(out servicefault, result);
        }

        private System.IAsyncResult OnBeginListDocumentTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serviceticket = ((string)(inValues[0]));
            System.Guid solutionid = ((System.Guid)(inValues[1]));
            return this.BeginListDocumentTypes(serviceticket, solutionid, callback, asyncState);
        }

        private object[] OnEndListDocumentTypes(System.IAsyncResult result) {
            RemoteFileServicesRFSServiceFaultContract servicefault;
            servicefault = base.GetDefaultValueForInitialization<RemoteFileServicesRFSServiceFaultContract>();
            RemoteFileServicesRFSDocType[] retVal = this.EndListDocumentTypes(out servicefault, result);
            return new object[] {
                    servicefault,
                    retVal};
        }

        private void OnListDocumentTypesCompleted(object state) {
            if ((this.ListDocumentTypesCompleted != null)) {
                System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs)(state));
                this.ListDocumentTypesCompleted(this, new ListDocumentTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListDocumentTypesAsync(string serviceticket, System.Guid solutionid) {
            this.ListDocumentTypesAsync(serviceticket, solutionid, null);
        }

        public void ListDocumentTypesAsync(string serviceticket, System.Guid solutionid, object userState) {
            if ((this.onBeginListDocumentTypesDelegate == null)) {
                this.onBeginListDocumentTypesDelegate = new BeginOperationDelegate(this.OnBeginListDocumentTypes);
            }
            if ((this.onEndListDocumentTypesDelegate == null)) {
                this.onEndListDocumentTypesDelegate = new EndOperationDelegate(this.OnEndListDocumentTypes);
            }
            if ((this.onListDocumentTypesCompletedDelegate == null)) {
                this.onListDocumentTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListDocumentTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListDocumentTypesDelegate, new object[] {
                        serviceticket,
                        solutionid}, this.onEndListDocumentTypesDelegate, this.onListDocumentTypesCompletedDelegate, userState);
        }

        public System.Guid InsertDocument(out RemoteFileServicesRFSServiceFaultContract servicefault, System.Guid documenttypeid, string folderinfo, string serviceticket) {
            return Channel.InsertDocument(out servicefault, documenttypeid, folderinfo, serviceticket);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInsertDocument(System.Guid documenttypeid, string folderinfo, string serviceticket, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginInsertDocument(documenttypeid, folderinfo, serviceticket, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Guid EndInsertDocument(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result) {
            return Channel.EndInsertDocument(out servicefault, result);
        }

        private System.IAsyncResult OnBeginInsertDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid documenttypeid = ((System.Guid)(inValues[0]));
            string folderinfo = ((string)(inValues[1]));
            string serviceticket = ((string)(inValues[2]));
            return this.BeginInsertDocument(documenttypeid, folderinfo, serviceticket, callback, asyncState);
        }

        private object[] OnEndInsertDocument(System.IAsyncResult result) {
            RemoteFileServicesRFSServiceFaultContract servicefault;
            servicefault = base.GetDefaultValueForInitialization<RemoteFileServicesRFSServiceFaultContract>();
            System.Guid retVal = this.EndInsertDocument(out servicefault, result);
            return new object[] {
                    servicefault,
                    retVal};
        }

        private void OnInsertDocumentCompleted(object state) {
            if ((this.InsertDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs)(state));
                this.InsertDocumentCompleted(this, new InsertDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void InsertDocumentAsync(System.Guid documenttypeid, string folderinfo, string serviceticket) {
            this.InsertDocumentAsync(documenttypeid, folderinfo, serviceticket, null);
        }

        public void InsertDocumentAsync(System.Guid documenttypeid, string folderinfo, string serviceticket, object userState) {
            if ((this.onBeginInsertDocumentDelegate == null)) {
                this.onBeginInsertDocumentDelegate = new BeginOperationDelegate(this.OnBeginInsertDocument);
            }
            if ((this.onEndInsertDocumentDelegate == null)) {
                this.onEndInsertDocumentDelegate = new EndOperationDelegate(this.OnEndInsertDocument);
            }
            if ((this.onInsertDocumentCompletedDelegate == null)) {
                this.onInsertDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginInsertDocumentDelegate, new object[] {
                        documenttypeid,
                        folderinfo,
                        serviceticket}, this.onEndInsertDocumentDelegate, this.onInsertDocumentCompletedDelegate, userState);
        }

        public string DroidInsertDocument(out RemoteFileServicesRFSServiceFaultContract servicefault, string documenttypeid, string folderinfo, string serviceticket) {
            return Channel.DroidInsertDocument(out servicefault, documenttypeid, folderinfo, serviceticket);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDroidInsertDocument(string documenttypeid, string folderinfo, string serviceticket, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginDroidInsertDocument(documenttypeid, folderinfo, serviceticket, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDroidInsertDocument(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result) {
            return Channel.EndDroidInsertDocument(out servicefault, result);
        }

        private System.IAsyncResult OnBeginDroidInsertDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string documenttypeid = ((string)(inValues[0]));
            string folderinfo = ((string)(inValues[1]));
            string serviceticket = ((string)(inValues[2]));
            return this.BeginDroidInsertDocument(documenttypeid, folderinfo, serviceticket, callback, asyncState);
        }

        private object[] OnEndDroidInsertDocument(System.IAsyncResult result) {
            RemoteFileServicesRFSServiceFaultContract servicefault;
            servicefault = base.GetDefaultValueForInitialization<RemoteFileServicesRFSServiceFaultContract>();
            string retVal = this.EndDroidInsertDocument(out servicefault, result);
            return new object[] {
                    servicefault,
                    retVal};
        }

        private void OnDroidInsertDocumentCompleted(object state) {
            if ((this.DroidInsertDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs)(state));
                this.DroidInsertDocumentCompleted(this, new DroidInsertDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DroidInsertDocumentAsync(string documenttypeid, string folderinfo, string serviceticket) {
            this.DroidInsertDocumentAsync(documenttypeid, folderinfo, serviceticket, null);
        }

        public void DroidInsertDocumentAsync(string documenttypeid, string folderinfo, string serviceticket, object userState) {
            if ((this.onBeginDroidInsertDocumentDelegate == null)) {
                this.onBeginDroidInsertDocumentDelegate = new BeginOperationDelegate(this.OnBeginDroidInsertDocument);
            }
            if ((this.onEndDroidInsertDocumentDelegate == null)) {
                this.onEndDroidInsertDocumentDelegate = new EndOperationDelegate(this.OnEndDroidInsertDocument);
            }
            if ((this.onDroidInsertDocumentCompletedDelegate == null)) {
                this.onDroidInsertDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDroidInsertDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginDroidInsertDocumentDelegate, new object[] {
                        documenttypeid,
                        folderinfo,
                        serviceticket}, this.onEndDroidInsertDocumentDelegate, this.onDroidInsertDocumentCompletedDelegate, userState);
        }

        public RemoteFileServicesRFSServiceFaultContract IndexDocument(System.Guid documentid, RemoteFileServicesRFSProperty[] properties, string serviceticket) {
            return Channel.IndexDocument(documentid, properties, serviceticket);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIndexDocument(System.Guid documentid, RemoteFileServicesRFSProperty[] properties, string serviceticket, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginIndexDocument(documentid, properties, serviceticket, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoteFileServicesRFSServiceFaultContract EndIndexDocument(System.IAsyncResult result) {
            return Channel.EndIndexDocument(result);
        }

        private System.IAsyncResult OnBeginIndexDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid documentid = ((System.Guid)(inValues[0]));
            RemoteFileServicesRFSProperty[] properties = ((RemoteFileServicesRFSProperty[])(inValues[1]));
            string serviceticket = ((string)(inValues[2]));
            return this.BeginIndexDocument(documentid, properties, serviceticket, callback, asyncState);
        }

        private object[] OnEndIndexDocument(System.IAsyncResult result) {
            RemoteFileServicesRFSServiceFaultContract retVal = this.EndIndexDocument(result);
            return new object[] {
                    retVal};
        }

        private void OnIndexDocumentCompleted(object state) {
            if ((this.IndexDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs)(state));
                this.IndexDocumentCompleted(this, new IndexDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void IndexDocumentAsync(System.Guid documentid, RemoteFileServicesRFSProperty[] properties, string serviceticket) {
            this.IndexDocumentAsync(documentid, properties, serviceticket, null);
        }

        public void IndexDocumentAsync(System.Guid documentid, RemoteFileServicesRFSProperty[] properties, string serviceticket, object userState) {
            if ((this.onBeginIndexDocumentDelegate == null)) {
                this.onBeginIndexDocumentDelegate = new BeginOperationDelegate(this.OnBeginIndexDocument);
            }
            if ((this.onEndIndexDocumentDelegate == null)) {
                this.onEndIndexDocumentDelegate = new EndOperationDelegate(this.OnEndIndexDocument);
            }
            if ((this.onIndexDocumentCompletedDelegate == null)) {
                this.onIndexDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIndexDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginIndexDocumentDelegate, new object[] {
                        documentid,
                        properties,
                        serviceticket}, this.onEndIndexDocumentDelegate, this.onIndexDocumentCompletedDelegate, userState);
        }

        public RemoteFileServicesRFSServiceFaultContract InsertSingleProperty(string documentid, string label, string value, string serviceticket) {
            return Channel.InsertSingleProperty(documentid, label, value, serviceticket);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInsertSingleProperty(string documentid, string label, string value, string serviceticket, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginInsertSingleProperty(documentid, label, value, serviceticket, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RemoteFileServicesRFSServiceFaultContract EndInsertSingleProperty(System.IAsyncResult result) {
            return Channel.EndInsertSingleProperty(result);
        }

        private System.IAsyncResult OnBeginInsertSingleProperty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string documentid = ((string)(inValues[0]));
            string label = ((string)(inValues[1]));
            string value = ((string)(inValues[2]));
            string serviceticket = ((string)(inValues[3]));
            return this.BeginInsertSingleProperty(documentid, label, value, serviceticket, callback, asyncState);
        }

        private object[] OnEndInsertSingleProperty(System.IAsyncResult result) {
            RemoteFileServicesRFSServiceFaultContract retVal = this.EndInsertSingleProperty(result);
            return new object[] {
                    retVal};
        }

        private void OnInsertSinglePropertyCompleted(object state) {
            if ((this.InsertSinglePropertyCompleted != null)) {
                System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs)(state));
                this.InsertSinglePropertyCompleted(this, new InsertSinglePropertyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void InsertSinglePropertyAsync(string documentid, string label, string value, string serviceticket) {
            this.InsertSinglePropertyAsync(documentid, label, value, serviceticket, null);
        }

        public void InsertSinglePropertyAsync(string documentid, string label, string value, string serviceticket, object userState) {
            if ((this.onBeginInsertSinglePropertyDelegate == null)) {
                this.onBeginInsertSinglePropertyDelegate = new BeginOperationDelegate(this.OnBeginInsertSingleProperty);
            }
            if ((this.onEndInsertSinglePropertyDelegate == null)) {
                this.onEndInsertSinglePropertyDelegate = new EndOperationDelegate(this.OnEndInsertSingleProperty);
            }
            if ((this.onInsertSinglePropertyCompletedDelegate == null)) {
                this.onInsertSinglePropertyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertSinglePropertyCompleted);
            }
            base.InvokeAsync(this.onBeginInsertSinglePropertyDelegate, new object[] {
                        documentid,
                        label,
                        value,
                        serviceticket}, this.onEndInsertSinglePropertyDelegate, this.onInsertSinglePropertyCompletedDelegate, userState);
        }

        public string GetWritePermissions(out RemoteFileServicesRFSServiceFaultContract servicefault, System.Guid documentid, System.Guid documenttypeid, string extension, string serviceticket) {
            return Channel.GetWritePermissions(out servicefault, documentid, documenttypeid, extension, serviceticket);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWritePermissions(System.Guid documentid, System.Guid documenttypeid, string extension, string serviceticket, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginGetWritePermissions(documentid, documenttypeid, extension, serviceticket, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetWritePermissions(out RemoteFileServicesRFSServiceFaultContract servicefault, System.IAsyncResult result) {
            return Channel.EndGetWritePermissions(out servicefault, result);
        }

        private System.IAsyncResult OnBeginGetWritePermissions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid documentid = ((System.Guid)(inValues[0]));
            System.Guid documenttypeid = ((System.Guid)(inValues[1]));
            string extension = ((string)(inValues[2]));
            string serviceticket = ((string)(inValues[3]));
            return this.BeginGetWritePermissions(documentid, documenttypeid, extension, serviceticket, callback, asyncState);
        }

        private object[] OnEndGetWritePermissions(System.IAsyncResult result) {
            RemoteFileServicesRFSServiceFaultContract servicefault;
            servicefault = base.GetDefaultValueForInitialization<RemoteFileServicesRFSServiceFaultContract>();
            string retVal = this.EndGetWritePermissions(out servicefault, result);
            return new object[] {
                    servicefault,
                    retVal};
        }

        private void OnGetWritePermissionsCompleted(object state) {
            if ((this.GetWritePermissionsCompleted != null)) {
                System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RemoteFileServices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWritePermissionsCompleted(this, new GetWritePermissionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetWritePermissionsAsync(System.Guid documentid, System.Guid documenttypeid, string extension, string serviceticket) {
            this.GetWritePermissionsAsync(documentid, documenttypeid, extension, serviceticket, null);
        }

        public void GetWritePermissionsAsync(System.Guid documentid, System.Guid documenttypeid, string extension, string serviceticket, object userState) {
            if ((this.onBeginGetWritePermissionsDelegate == null)) {
                this.onBeginGetWritePermissionsDelegate = new BeginOperationDelegate(this.OnBeginGetWritePermissions);
            }
            if ((this.onEndGetWritePermissionsDelegate == null)) {
                this.onEndGetWritePermissionsDelegate = new EndOperationDelegate(this.OnEndGetWritePermissions);
            }
            if ((this.onGetWritePermissionsCompletedDelegate == null)) {
                this.onGetWritePermissionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWritePermissionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetWritePermissionsDelegate, new object[] {
                        documentid,
                        documenttypeid,
                        extension,
                        serviceticket}, this.onEndGetWritePermissionsDelegate, this.onGetWritePermissionsCompletedDelegate, userState);
        }
    }
}
