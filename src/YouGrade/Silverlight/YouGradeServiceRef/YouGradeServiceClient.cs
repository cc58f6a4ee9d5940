namespace YouGrade.Silverlight.YouGradeServiceRef {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public YouGrade.Silverlight.YouGradeServiceRef.User Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((YouGrade.Silverlight.YouGradeServiceRef.User)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetExamDefCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetExamDefCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public YouGrade.Silverlight.YouGradeServiceRef.ExamDef Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((YouGrade.Silverlight.YouGradeServiceRef.ExamDef)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetAlternativesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAlternativesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public object Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class SaveExamTakeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveExamTakeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public double Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class YouGradeServiceClient : System.ServiceModel.ClientBase<YouGradeService>, YouGradeService {
        private System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate onBeginGetUserDelegate;

        private System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate onEndGetUserDelegate;

        private System.Threading.SendOrPostCallback onGetUserCompletedDelegate;

        private System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate onBeginGetExamDefDelegate;

        private System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate onEndGetExamDefDelegate;

        private System.Threading.SendOrPostCallback onGetExamDefCompletedDelegate;

        private System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate onBeginGetAlternativesDelegate;

        private System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate onEndGetAlternativesDelegate;

        private System.Threading.SendOrPostCallback onGetAlternativesCompletedDelegate;

        private System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate onBeginSaveExamTakeDelegate;

        private System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate onEndSaveExamTakeDelegate;

        private System.Threading.SendOrPostCallback onSaveExamTakeCompletedDelegate;

        private System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public YouGradeServiceClient() : 
                base(YouGradeServiceClient.GetBindingForEndpoint(null), YouGradeServiceClient.GetEndpointAddress(null)) {
        }
        
        public YouGradeServiceClient(string endpointConfigurationName) : 
                base(YouGradeServiceClient.GetBindingForEndpoint(endpointConfigurationName), YouGradeServiceClient.GetEndpointAddress(endpointConfigurationName)) {
        }
        
        public YouGradeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(YouGradeServiceClient.GetBindingForEndpoint(endpointConfigurationName), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public YouGradeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(YouGradeServiceClient.GetBindingForEndpoint(endpointConfigurationName), remoteAddress) {
        }
        
        public YouGradeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetUserCompletedEventArgs> GetUserCompleted;
        
        public event System.EventHandler<GetExamDefCompletedEventArgs> GetExamDefCompleted;
        
        public event System.EventHandler<GetAlternativesCompletedEventArgs> GetAlternativesCompleted;
        
        public event System.EventHandler<SaveExamTakeCompletedEventArgs> SaveExamTakeCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult YouGradeService.BeginGetUser(string login, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUser(login, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        YouGrade.Silverlight.YouGradeServiceRef.User YouGradeService.EndGetUser(System.IAsyncResult result) {
            return base.Channel.EndGetUser(result);
        }
        
        private System.IAsyncResult OnBeginGetUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string login = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((YouGradeService)(this)).BeginGetUser(login, password, callback, asyncState);
        }
        
        private object[] OnEndGetUser(System.IAsyncResult result) {
            YouGrade.Silverlight.YouGradeServiceRef.User retVal = ((YouGradeService)(this)).EndGetUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserCompleted(object state) {
            if ((this.GetUserCompleted != null)) {
                System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserCompleted(this, new GetUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserAsync(string login, string password) {
            this.GetUserAsync(login, password, null);
        }
        
        public void GetUserAsync(string login, string password, object userState) {
            if ((this.onBeginGetUserDelegate == null)) {
                this.onBeginGetUserDelegate = new System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate(this.OnBeginGetUser);
            }
            if ((this.onEndGetUserDelegate == null)) {
                this.onEndGetUserDelegate = new System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate(this.OnEndGetUser);
            }
            if ((this.onGetUserCompletedDelegate == null)) {
                this.onGetUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserDelegate, new object[] {
                        login,
                        password}, this.onEndGetUserDelegate, this.onGetUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult YouGradeService.BeginGetExamDef(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExamDef(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        YouGrade.Silverlight.YouGradeServiceRef.ExamDef YouGradeService.EndGetExamDef(System.IAsyncResult result) {
            return base.Channel.EndGetExamDef(result);
        }
        
        private System.IAsyncResult OnBeginGetExamDef(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((YouGradeService)(this)).BeginGetExamDef(callback, asyncState);
        }
        
        private object[] OnEndGetExamDef(System.IAsyncResult result) {
            YouGrade.Silverlight.YouGradeServiceRef.ExamDef retVal = ((YouGradeService)(this)).EndGetExamDef(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetExamDefCompleted(object state) {
            if ((this.GetExamDefCompleted != null)) {
                System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExamDefCompleted(this, new GetExamDefCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetExamDefAsync() {
            this.GetExamDefAsync(null);
        }
        
        public void GetExamDefAsync(object userState) {
            if ((this.onBeginGetExamDefDelegate == null)) {
                this.onBeginGetExamDefDelegate = new System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate(this.OnBeginGetExamDef);
            }
            if ((this.onEndGetExamDefDelegate == null)) {
                this.onEndGetExamDefDelegate = new System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate(this.OnEndGetExamDef);
            }
            if ((this.onGetExamDefCompletedDelegate == null)) {
                this.onGetExamDefCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExamDefCompleted);
            }
            base.InvokeAsync(this.onBeginGetExamDefDelegate, null, this.onEndGetExamDefDelegate, this.onGetExamDefCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult YouGradeService.BeginGetAlternatives(int questionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAlternatives(questionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        object YouGradeService.EndGetAlternatives(System.IAsyncResult result) {
            return base.Channel.EndGetAlternatives(result);
        }
        
        private System.IAsyncResult OnBeginGetAlternatives(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int questionId = ((int)(inValues[0]));
            return ((YouGradeService)(this)).BeginGetAlternatives(questionId, callback, asyncState);
        }
        
        private object[] OnEndGetAlternatives(System.IAsyncResult result) {
            object retVal = ((YouGradeService)(this)).EndGetAlternatives(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAlternativesCompleted(object state) {
            if ((this.GetAlternativesCompleted != null)) {
                System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAlternativesCompleted(this, new GetAlternativesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAlternativesAsync(int questionId) {
            this.GetAlternativesAsync(questionId, null);
        }
        
        public void GetAlternativesAsync(int questionId, object userState) {
            if ((this.onBeginGetAlternativesDelegate == null)) {
                this.onBeginGetAlternativesDelegate = new System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate(this.OnBeginGetAlternatives);
            }
            if ((this.onEndGetAlternativesDelegate == null)) {
                this.onEndGetAlternativesDelegate = new System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate(this.OnEndGetAlternatives);
            }
            if ((this.onGetAlternativesCompletedDelegate == null)) {
                this.onGetAlternativesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAlternativesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAlternativesDelegate, new object[] {
                        questionId}, this.onEndGetAlternativesDelegate, this.onGetAlternativesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult YouGradeService.BeginSaveExamTake(YouGrade.Silverlight.Core.Model.ExamTakeTO examTakeTO, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveExamTake(examTakeTO, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double YouGradeService.EndSaveExamTake(System.IAsyncResult result) {
            return base.Channel.EndSaveExamTake(result);
        }
        
        private System.IAsyncResult OnBeginSaveExamTake(object[] inValues, System.AsyncCallback callback, object asyncState) {
            YouGrade.Silverlight.Core.Model.ExamTakeTO examTakeTO = ((YouGrade.Silverlight.Core.Model.ExamTakeTO)(inValues[0]));
            return ((YouGradeService)(this)).BeginSaveExamTake(examTakeTO, callback, asyncState);
        }
        
        private object[] OnEndSaveExamTake(System.IAsyncResult result) {
            double retVal = ((YouGradeService)(this)).EndSaveExamTake(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveExamTakeCompleted(object state) {
            if ((this.SaveExamTakeCompleted != null)) {
                System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveExamTakeCompleted(this, new SaveExamTakeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveExamTakeAsync(YouGrade.Silverlight.Core.Model.ExamTakeTO examTakeTO) {
            this.SaveExamTakeAsync(examTakeTO, null);
        }
        
        public void SaveExamTakeAsync(YouGrade.Silverlight.Core.Model.ExamTakeTO examTakeTO, object userState) {
            if ((this.onBeginSaveExamTakeDelegate == null)) {
                this.onBeginSaveExamTakeDelegate = new System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate(this.OnBeginSaveExamTake);
            }
            if ((this.onEndSaveExamTakeDelegate == null)) {
                this.onEndSaveExamTakeDelegate = new System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate(this.OnEndSaveExamTake);
            }
            if ((this.onSaveExamTakeCompletedDelegate == null)) {
                this.onSaveExamTakeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveExamTakeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveExamTakeDelegate, new object[] {
                        examTakeTO}, this.onEndSaveExamTakeDelegate, this.onSaveExamTakeCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<YouGradeService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<YouGradeService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<YouGradeService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        /// <summary>
        /// .NET's WCF client reads no configuration files: the endpoint comes from the
        /// ServiceReferences.ClientConfig that ships in this assembly, the named one or, for a null
        /// name, the only one.
        /// </summary>
        private static System.Xml.Linq.XElement GetEndpoint(string endpointConfigurationName) {
            using (System.IO.Stream stream = typeof(YouGradeServiceClient).Assembly.GetManifestResourceStream("ServiceReferences.ClientConfig")) {
                return System.Linq.Enumerable.Single(System.Xml.Linq.XDocument.Load(stream).Descendants("endpoint"), endpoint => ((endpointConfigurationName == null) || ((string)(endpoint.Attribute("name")) == endpointConfigurationName)));
            }
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(string endpointConfigurationName) {
            System.Xml.Linq.XElement endpoint = YouGradeServiceClient.GetEndpoint(endpointConfigurationName);
            if (((string)(endpoint.Attribute("binding")) == "basicHttpBinding")) {
                return new System.ServiceModel.BasicHttpBinding();
            }
            throw new System.InvalidOperationException(string.Format("Binding \'{0}\' is not supported.", (string)(endpoint.Attribute("binding"))));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(string endpointConfigurationName) {
            return new System.ServiceModel.EndpointAddress((string)(YouGradeServiceClient.GetEndpoint(endpointConfigurationName).Attribute("address")));
        }
        
        protected override YouGradeService CreateChannel() {
            return new YouGradeServiceClientChannel(this);
        }
        
        private class YouGradeServiceClientChannel : System.ServiceModel.ClientBase<YouGradeService>.ChannelBase<YouGradeService>, YouGradeService {
            
            public YouGradeServiceClientChannel(System.ServiceModel.ClientBase<YouGradeService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetUser(string login, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = login;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetUser", _args, callback, asyncState);
                return _result;
            }
            
            public YouGrade.Silverlight.YouGradeServiceRef.User EndGetUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                YouGrade.Silverlight.YouGradeServiceRef.User _result = ((YouGrade.Silverlight.YouGradeServiceRef.User)(base.EndInvoke("GetUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetExamDef(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetExamDef", _args, callback, asyncState);
                return _result;
            }
            
            public YouGrade.Silverlight.YouGradeServiceRef.ExamDef EndGetExamDef(System.IAsyncResult result) {
                object[] _args = new object[0];
                YouGrade.Silverlight.YouGradeServiceRef.ExamDef _result = ((YouGrade.Silverlight.YouGradeServiceRef.ExamDef)(base.EndInvoke("GetExamDef", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAlternatives(int questionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = questionId;
                System.IAsyncResult _result = base.BeginInvoke("GetAlternatives", _args, callback, asyncState);
                return _result;
            }
            
            public object EndGetAlternatives(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = ((object)(base.EndInvoke("GetAlternatives", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveExamTake(YouGrade.Silverlight.Core.Model.ExamTakeTO examTakeTO, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = examTakeTO;
                System.IAsyncResult _result = base.BeginInvoke("SaveExamTake", _args, callback, asyncState);
                return _result;
            }
            
            public double EndSaveExamTake(System.IAsyncResult result) {
                object[] _args = new object[0];
                double _result = ((double)(base.EndInvoke("SaveExamTake", _args, result)));
                return _result;
            }
        }
    }
}
