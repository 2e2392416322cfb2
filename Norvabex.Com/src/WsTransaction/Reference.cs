namespace Norvabex.Com.WsTransaction {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsTransactionSoap", Namespace="http://pos-service.example/posws")]
    public class WsTransaction : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback WriteToQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteToQueue2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveFromQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteToQueue_TOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public WsTransaction() {
            this.Url = global::Norvabex.Com.Properties.Settings.Default.Norvabex_Com_WsTransaction_WsTransaction;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event WriteToQueueCompletedEventHandler WriteToQueueCompleted;
        
        /// <remarks/>
        public event WriteToQueue2CompletedEventHandler WriteToQueue2Completed;
        
        /// <remarks/>
        public event ReceiveFromQueueCompletedEventHandler ReceiveFromQueueCompleted;
        
        /// <remarks/>
        public event WriteToQueue_TCompletedEventHandler WriteToQueue_TCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/posws/WriteToQueue", RequestNamespace="http://pos-service.example/posws", ResponseNamespace="http://pos-service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WriteToQueue(string authKey, string connectID, string branchID, string packet) {
            object[] results = this.Invoke("WriteToQueue", new object[] {
                        authKey,
                        connectID,
                        branchID,
                        packet});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WriteToQueueAsync(string authKey, string connectID, string branchID, string packet) {
            this.WriteToQueueAsync(authKey, connectID, branchID, packet, null);
        }
        
        /// <remarks/>
        public void WriteToQueueAsync(string authKey, string connectID, string branchID, string packet, object userState) {
            if ((this.WriteToQueueOperationCompleted == null)) {
                this.WriteToQueueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteToQueueOperationCompleted);
            }
            this.InvokeAsync("WriteToQueue", new object[] {
                        authKey,
                        connectID,
                        branchID,
                        packet}, this.WriteToQueueOperationCompleted, userState);
        }
        
        private void OnWriteToQueueOperationCompleted(object arg) {
            if ((this.WriteToQueueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteToQueueCompleted(this, new WriteToQueueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/posws/WriteToQueue2", RequestNamespace="http://pos-service.example/posws", ResponseNamespace="http://pos-service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WriteToQueue2(string connectID, string branchID, string packet) {
            object[] results = this.Invoke("WriteToQueue2", new object[] {
                        connectID,
                        branchID,
                        packet});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WriteToQueue2Async(string connectID, string branchID, string packet) {
            this.WriteToQueue2Async(connectID, branchID, packet, null);
        }
        
        /// <remarks/>
        public void WriteToQueue2Async(string connectID, string branchID, string packet, object userState) {
            if ((this.WriteToQueue2OperationCompleted == null)) {
                this.WriteToQueue2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteToQueue2OperationCompleted);
            }
            this.InvokeAsync("WriteToQueue2", new object[] {
                        connectID,
                        branchID,
                        packet}, this.WriteToQueue2OperationCompleted, userState);
        }
        
        private void OnWriteToQueue2OperationCompleted(object arg) {
            if ((this.WriteToQueue2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteToQueue2Completed(this, new WriteToQueue2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/posws/ReceiveFromQueue", RequestNamespace="http://pos-service.example/posws", ResponseNamespace="http://pos-service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReceiveFromQueue(string authKey, string id) {
            object[] results = this.Invoke("ReceiveFromQueue", new object[] {
                        authKey,
                        id});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ReceiveFromQueueAsync(string authKey, string id) {
            this.ReceiveFromQueueAsync(authKey, id, null);
        }
        
        /// <remarks/>
        public void ReceiveFromQueueAsync(string authKey, string id, object userState) {
            if ((this.ReceiveFromQueueOperationCompleted == null)) {
                this.ReceiveFromQueueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReceiveFromQueueOperationCompleted);
            }
            this.InvokeAsync("ReceiveFromQueue", new object[] {
                        authKey,
                        id}, this.ReceiveFromQueueOperationCompleted, userState);
        }
        
        private void OnReceiveFromQueueOperationCompleted(object arg) {
            if ((this.ReceiveFromQueueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReceiveFromQueueCompleted(this, new ReceiveFromQueueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/posws/WriteToQueue_T", RequestNamespace="http://pos-service.example/posws", ResponseNamespace="http://pos-service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WriteToQueue_T(string authKey, string connectID, string branchID, string packet) {
            object[] results = this.Invoke("WriteToQueue_T", new object[] {
                        authKey,
                        connectID,
                        branchID,
                        packet});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WriteToQueue_TAsync(string authKey, string connectID, string branchID, string packet) {
            this.WriteToQueue_TAsync(authKey, connectID, branchID, packet, null);
        }
        
        /// <remarks/>
        public void WriteToQueue_TAsync(string authKey, string connectID, string branchID, string packet, object userState) {
            if ((this.WriteToQueue_TOperationCompleted == null)) {
                this.WriteToQueue_TOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteToQueue_TOperationCompleted);
            }
            this.InvokeAsync("WriteToQueue_T", new object[] {
                        authKey,
                        connectID,
                        branchID,
                        packet}, this.WriteToQueue_TOperationCompleted, userState);
        }
        
        private void OnWriteToQueue_TOperationCompleted(object arg) {
            if ((this.WriteToQueue_TCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteToQueue_TCompleted(this, new WriteToQueue_TCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WriteToQueueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WriteToQueueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WriteToQueue2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WriteToQueue2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReceiveFromQueueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReceiveFromQueueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WriteToQueue_TCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WriteToQueue_TCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void ReceiveFromQueueCompletedEventHandler(object sender, ReceiveFromQueueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void WriteToQueueCompletedEventHandler(object sender, WriteToQueueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void WriteToQueue2CompletedEventHandler(object sender, WriteToQueue2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void WriteToQueue_TCompletedEventHandler(object sender, WriteToQueue_TCompletedEventArgs e);
}
