namespace MeetingSchedule.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Service1.contacts", Namespace="http://schemas.datacontract.org/2004/07/MeetingSchedule.Web")]
    public partial class Service1contacts : object {
        
        private string AddressField;
        
        private string EmailField;
        
        private string FNameField;
        
        private string LNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FName {
            get {
                return this.FNameField;
            }
            set {
                this.FNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LName {
            get {
                return this.LNameField;
            }
            set {
                this.LNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ServiceReference1.Service1")]
    public interface Service1 {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/DoWork", ReplyAction="urn:Service1/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/fetchContacts", ReplyAction="urn:Service1/fetchContactsResponse")]
        System.IAsyncResult BeginfetchContacts(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<MeetingSchedule.ServiceReference1.Service1contacts> EndfetchContacts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/saveSchedule", ReplyAction="urn:Service1/saveScheduleResponse")]
        System.IAsyncResult BeginsaveSchedule(string agenda, string location, System.DateTime StartTime, System.DateTime EndTime, string contacts, string details, System.AsyncCallback callback, object asyncState);
        
        string EndsaveSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/sendmail", ReplyAction="urn:Service1/sendmailResponse")]
        System.IAsyncResult Beginsendmail(string agenda, string Location, string contacts, string details, System.AsyncCallback callback, object asyncState);
        
        string Endsendmail(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class fetchContactsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public fetchContactsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<MeetingSchedule.ServiceReference1.Service1contacts> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<MeetingSchedule.ServiceReference1.Service1contacts>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class saveScheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public saveScheduleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class sendmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public sendmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service1Client : System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>, MeetingSchedule.ServiceReference1.Service1 {
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate onBeginfetchContactsDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate onEndfetchContactsDelegate;
        
        private System.Threading.SendOrPostCallback onfetchContactsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate onBeginsaveScheduleDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate onEndsaveScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onsaveScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate onBeginsendmailDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate onEndsendmailDelegate;
        
        private System.Threading.SendOrPostCallback onsendmailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public Service1Client() {
        }

        public Service1Client(string endpointConfigurationName)
                : 
                    base(endpointConfigurationName)
        {
        }

        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCook" +
                            "ieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<MeetingSchedule.ServiceReference1.fetchContactsCompletedEventArgs> fetchContactsCompleted;
        
        public event System.EventHandler<MeetingSchedule.ServiceReference1.saveScheduleCompletedEventArgs> saveScheduleCompleted;
        
        public event System.EventHandler<MeetingSchedule.ServiceReference1.sendmailCompletedEventArgs> sendmailCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MeetingSchedule.ServiceReference1.Service1.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MeetingSchedule.ServiceReference1.Service1.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((MeetingSchedule.ServiceReference1.Service1)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((MeetingSchedule.ServiceReference1.Service1)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MeetingSchedule.ServiceReference1.Service1.BeginfetchContacts(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginfetchContacts(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<MeetingSchedule.ServiceReference1.Service1contacts> MeetingSchedule.ServiceReference1.Service1.EndfetchContacts(System.IAsyncResult result) {
            return base.Channel.EndfetchContacts(result);
        }
        
        private System.IAsyncResult OnBeginfetchContacts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((MeetingSchedule.ServiceReference1.Service1)(this)).BeginfetchContacts(callback, asyncState);
        }
        
        private object[] OnEndfetchContacts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<MeetingSchedule.ServiceReference1.Service1contacts> retVal = ((MeetingSchedule.ServiceReference1.Service1)(this)).EndfetchContacts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnfetchContactsCompleted(object state) {
            if ((this.fetchContactsCompleted != null)) {
                System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.fetchContactsCompleted(this, new MeetingSchedule.ServiceReference1.fetchContactsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void fetchContactsAsync() {
            this.fetchContactsAsync(null);
        }

        public void fetchContactsAsync(object userState) {
            if ((this.onBeginfetchContactsDelegate == null)) {
                this.onBeginfetchContactsDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginfetchContacts);
            }
            if ((this.onEndfetchContactsDelegate == null)) {
                this.onEndfetchContactsDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndfetchContacts);
            }
            if ((this.onfetchContactsCompletedDelegate == null)) {
                this.onfetchContactsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnfetchContactsCompleted);
            }
            base.InvokeAsync(this.onBeginfetchContactsDelegate, null, this.onEndfetchContactsDelegate, this.onfetchContactsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MeetingSchedule.ServiceReference1.Service1.BeginsaveSchedule(string agenda, string location, System.DateTime StartTime, System.DateTime EndTime, string contacts, string details, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveSchedule(agenda, location, StartTime, EndTime, contacts, details, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string MeetingSchedule.ServiceReference1.Service1.EndsaveSchedule(System.IAsyncResult result) {
            return base.Channel.EndsaveSchedule(result);
        }

        private System.IAsyncResult OnBeginsaveSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string agenda = ((string)(inValues[0]));
            string location = ((string)(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            string contacts = ((string)(inValues[4]));
            string details = ((string)(inValues[5]));
            return ((MeetingSchedule.ServiceReference1.Service1)(this)).BeginsaveSchedule(agenda, location, StartTime, EndTime, contacts, details, callback, asyncState);
        }
        
        private object[] OnEndsaveSchedule(System.IAsyncResult result) {
            string retVal = ((MeetingSchedule.ServiceReference1.Service1)(this)).EndsaveSchedule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveScheduleCompleted(object state) {
            if ((this.saveScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.saveScheduleCompleted(this, new MeetingSchedule.ServiceReference1.saveScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveScheduleAsync(string agenda, string location, System.DateTime StartTime, System.DateTime EndTime, string contacts, string details) {
            this.saveScheduleAsync(agenda, location, StartTime, EndTime, contacts, details, null);
        }
        
        public void saveScheduleAsync(string agenda, string location, System.DateTime StartTime, System.DateTime EndTime, string contacts, string details, object userState) {
            if ((this.onBeginsaveScheduleDelegate == null)) {
                this.onBeginsaveScheduleDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginsaveSchedule);
            }
            if ((this.onEndsaveScheduleDelegate == null)) {
                this.onEndsaveScheduleDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndsaveSchedule);
            }
            if ((this.onsaveScheduleCompletedDelegate == null)) {
                this.onsaveScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveScheduleCompleted);
            }
            base.InvokeAsync(this.onBeginsaveScheduleDelegate, new object[] {
                        agenda,
                        location,
                        StartTime,
                        EndTime,
                        contacts,
                        details}, this.onEndsaveScheduleDelegate, this.onsaveScheduleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MeetingSchedule.ServiceReference1.Service1.Beginsendmail(string agenda, string Location, string contacts, string details, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginsendmail(agenda, Location, contacts, details, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string MeetingSchedule.ServiceReference1.Service1.Endsendmail(System.IAsyncResult result) {
            return base.Channel.Endsendmail(result);
        }

        private System.IAsyncResult OnBeginsendmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string agenda = ((string)(inValues[0]));
            string Location = ((string)(inValues[1]));
            string contacts = ((string)(inValues[2]));
            string details = ((string)(inValues[3]));
            return ((MeetingSchedule.ServiceReference1.Service1)(this)).Beginsendmail(agenda, Location, contacts, details, callback, asyncState);
        }
        
        private object[] OnEndsendmail(System.IAsyncResult result) {
            string retVal = ((MeetingSchedule.ServiceReference1.Service1)(this)).Endsendmail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsendmailCompleted(object state) {
            if ((this.sendmailCompleted != null)) {
                System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.sendmailCompleted(this, new MeetingSchedule.ServiceReference1.sendmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void sendmailAsync(string agenda, string Location, string contacts, string details) {
            this.sendmailAsync(agenda, Location, contacts, details, null);
        }
        
        public void sendmailAsync(string agenda, string Location, string contacts, string details, object userState) {
            if ((this.onBeginsendmailDelegate == null)) {
                this.onBeginsendmailDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginsendmail);
            }
            if ((this.onEndsendmailDelegate == null)) {
                this.onEndsendmailDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndsendmail);
            }
            if ((this.onsendmailCompletedDelegate == null)) {
                this.onsendmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendmailCompleted);
            }
            base.InvokeAsync(this.onBeginsendmailDelegate, new object[] {
                        agenda,
                        Location,
                        contacts,
                        details}, this.onEndsendmailDelegate, this.onsendmailCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override MeetingSchedule.ServiceReference1.Service1 CreateChannel() {
            return new Service1ClientChannel(this);
        }
        
        private class Service1ClientChannel : System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1>.ChannelBase<MeetingSchedule.ServiceReference1.Service1>, MeetingSchedule.ServiceReference1.Service1 {
            
            public Service1ClientChannel(System.ServiceModel.ClientBase<MeetingSchedule.ServiceReference1.Service1> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            public System.IAsyncResult BeginfetchContacts(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("fetchContacts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<MeetingSchedule.ServiceReference1.Service1contacts> EndfetchContacts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<MeetingSchedule.ServiceReference1.Service1contacts> _result = ((System.Collections.ObjectModel.ObservableCollection<MeetingSchedule.ServiceReference1.Service1contacts>)(base.EndInvoke("fetchContacts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsaveSchedule(string agenda, string location, System.DateTime StartTime, System.DateTime EndTime, string contacts, string details, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = agenda;
                _args[1] = location;
                _args[2] = StartTime;
                _args[3] = EndTime;
                _args[4] = contacts;
                _args[5] = details;
                System.IAsyncResult _result = base.BeginInvoke("saveSchedule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndsaveSchedule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("saveSchedule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult Beginsendmail(string agenda, string Location, string contacts, string details, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = agenda;
                _args[1] = Location;
                _args[2] = contacts;
                _args[3] = details;
                System.IAsyncResult _result = base.BeginInvoke("sendmail", _args, callback, asyncState);
                return _result;
            }
            
            public string Endsendmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("sendmail", _args, result)));
                return _result;
            }
        }
    }
}
