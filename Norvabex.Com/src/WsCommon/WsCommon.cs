namespace Norvabex.Com.WsCommon {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsCommonSoap", Namespace="http://pos.service.example/posws")]
    public class WsCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetAuthenticationKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEnvironmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewNoticeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewKsNoticeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEnvironmentValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHolidayListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemDateTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemDateTime2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBranchInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxCalcIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintFormListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintFormList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintFormList3OperationCompleted;
        
        private System.Threading.SendOrPostCallback OnlineAuthenticationOperationCompleted;
        
        private System.Threading.SendOrPostCallback OnlineAuthentication2OperationCompleted;
        
        private System.Threading.SendOrPostCallback OnlineAuthentication3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCardBinCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCardBinListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBankCodeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCommonEnvironmentValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateEventEntryNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteEventEntryNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateEventCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKsEnvironmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback XmlUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback XmlDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetOnlineLogOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WsCommon() {
            this.Url = global::Norvabex.Com.Properties.Settings.Default.Norvabex_Com_WsCommon_WsCommon;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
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
        
        public event GetAuthenticationKeyCompletedEventHandler GetAuthenticationKeyCompleted;
        
        public event GetEnvironmentCompletedEventHandler GetEnvironmentCompleted;
        
        public event GetNewNoticeListCompletedEventHandler GetNewNoticeListCompleted;
        
        public event GetNewKsNoticeListCompletedEventHandler GetNewKsNoticeListCompleted;
        
        public event GetEnvironmentValuesCompletedEventHandler GetEnvironmentValuesCompleted;
        
        public event GetHolidayListCompletedEventHandler GetHolidayListCompleted;
        
        public event GetSystemDateTimeCompletedEventHandler GetSystemDateTimeCompleted;
        
        public event GetSystemDateTime2CompletedEventHandler GetSystemDateTime2Completed;
        
        public event GetBranchInfoCompletedEventHandler GetBranchInfoCompleted;
        
        public event GetMaxCalcIDCompletedEventHandler GetMaxCalcIDCompleted;
        
        public event GetPrintFormListCompletedEventHandler GetPrintFormListCompleted;
        
        public event GetPrintFormList2CompletedEventHandler GetPrintFormList2Completed;
        
        public event GetPrintFormList3CompletedEventHandler GetPrintFormList3Completed;
        
        public event OnlineAuthenticationCompletedEventHandler OnlineAuthenticationCompleted;
        
        public event OnlineAuthentication2CompletedEventHandler OnlineAuthentication2Completed;
        
        public event OnlineAuthentication3CompletedEventHandler OnlineAuthentication3Completed;
        
        public event GetCardBinCountCompletedEventHandler GetCardBinCountCompleted;
        
        public event GetCardBinListCompletedEventHandler GetCardBinListCompleted;
        
        public event GetBankCodeListCompletedEventHandler GetBankCodeListCompleted;
        
        public event GetCommonEnvironmentValuesCompletedEventHandler GetCommonEnvironmentValuesCompleted;
        
        public event CreateEventEntryNoCompletedEventHandler CreateEventEntryNoCompleted;
        
        public event DeleteEventEntryNoCompletedEventHandler DeleteEventEntryNoCompleted;
        
        public event CreateEventCodeCompletedEventHandler CreateEventCodeCompleted;
        
        public event GetKsEnvironmentCompletedEventHandler GetKsEnvironmentCompleted;
        
        public event XmlUploadCompletedEventHandler XmlUploadCompleted;
        
        public event XmlDownloadCompletedEventHandler XmlDownloadCompleted;
        
        public event SetOnlineLogCompletedEventHandler SetOnlineLogCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetAuthenticationKey", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAuthenticationKey(string service, string connectID, string branchID, string password) {
            object[] results = this.Invoke("GetAuthenticationKey", new object[] {
                        service,
                        connectID,
                        branchID,
                        password});
            return ((string)(results[0]));
        }
        
        public void GetAuthenticationKeyAsync(string service, string connectID, string branchID, string password) {
            this.GetAuthenticationKeyAsync(service, connectID, branchID, password, null);
        }
        
        public void GetAuthenticationKeyAsync(string service, string connectID, string branchID, string password, object userState) {
            if ((this.GetAuthenticationKeyOperationCompleted == null)) {
                this.GetAuthenticationKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthenticationKeyOperationCompleted);
            }
            this.InvokeAsync("GetAuthenticationKey", new object[] {
                        service,
                        connectID,
                        branchID,
                        password}, this.GetAuthenticationKeyOperationCompleted, userState);
        }
        
        private void OnGetAuthenticationKeyOperationCompleted(object arg) {
            if ((this.GetAuthenticationKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAuthenticationKeyCompleted(this, new GetAuthenticationKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetEnvironment", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEnvironment(string authKey, string branchID) {
            object[] results = this.Invoke("GetEnvironment", new object[] {
                        authKey,
                        branchID});
            return ((string)(results[0]));
        }
        
        public void GetEnvironmentAsync(string authKey, string branchID) {
            this.GetEnvironmentAsync(authKey, branchID, null);
        }
        
        public void GetEnvironmentAsync(string authKey, string branchID, object userState) {
            if ((this.GetEnvironmentOperationCompleted == null)) {
                this.GetEnvironmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEnvironmentOperationCompleted);
            }
            this.InvokeAsync("GetEnvironment", new object[] {
                        authKey,
                        branchID}, this.GetEnvironmentOperationCompleted, userState);
        }
        
        private void OnGetEnvironmentOperationCompleted(object arg) {
            if ((this.GetEnvironmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEnvironmentCompleted(this, new GetEnvironmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetNewNoticeList", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNewNoticeList(string authKey, string branchID) {
            object[] results = this.Invoke("GetNewNoticeList", new object[] {
                        authKey,
                        branchID});
            return ((string)(results[0]));
        }
        
        public void GetNewNoticeListAsync(string authKey, string branchID) {
            this.GetNewNoticeListAsync(authKey, branchID, null);
        }
        
        public void GetNewNoticeListAsync(string authKey, string branchID, object userState) {
            if ((this.GetNewNoticeListOperationCompleted == null)) {
                this.GetNewNoticeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewNoticeListOperationCompleted);
            }
            this.InvokeAsync("GetNewNoticeList", new object[] {
                        authKey,
                        branchID}, this.GetNewNoticeListOperationCompleted, userState);
        }
        
        private void OnGetNewNoticeListOperationCompleted(object arg) {
            if ((this.GetNewNoticeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewNoticeListCompleted(this, new GetNewNoticeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetNewKsNoticeList", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNewKsNoticeList(string bizNo) {
            object[] results = this.Invoke("GetNewKsNoticeList", new object[] {
                        bizNo});
            return ((string)(results[0]));
        }
        
        public void GetNewKsNoticeListAsync(string bizNo) {
            this.GetNewKsNoticeListAsync(bizNo, null);
        }
        
        public void GetNewKsNoticeListAsync(string bizNo, object userState) {
            if ((this.GetNewKsNoticeListOperationCompleted == null)) {
                this.GetNewKsNoticeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewKsNoticeListOperationCompleted);
            }
            this.InvokeAsync("GetNewKsNoticeList", new object[] {
                        bizNo}, this.GetNewKsNoticeListOperationCompleted, userState);
        }
        
        private void OnGetNewKsNoticeListOperationCompleted(object arg) {
            if ((this.GetNewKsNoticeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewKsNoticeListCompleted(this, new GetNewKsNoticeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetEnvironmentValues", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEnvironmentValues(string authKey, string code, string mainCode) {
            object[] results = this.Invoke("GetEnvironmentValues", new object[] {
                        authKey,
                        code,
                        mainCode});
            return ((string)(results[0]));
        }
        
        public void GetEnvironmentValuesAsync(string authKey, string code, string mainCode) {
            this.GetEnvironmentValuesAsync(authKey, code, mainCode, null);
        }
        
        public void GetEnvironmentValuesAsync(string authKey, string code, string mainCode, object userState) {
            if ((this.GetEnvironmentValuesOperationCompleted == null)) {
                this.GetEnvironmentValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEnvironmentValuesOperationCompleted);
            }
            this.InvokeAsync("GetEnvironmentValues", new object[] {
                        authKey,
                        code,
                        mainCode}, this.GetEnvironmentValuesOperationCompleted, userState);
        }
        
        private void OnGetEnvironmentValuesOperationCompleted(object arg) {
            if ((this.GetEnvironmentValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEnvironmentValuesCompleted(this, new GetEnvironmentValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetHolidayList", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHolidayList(string authKey, string date, int month) {
            object[] results = this.Invoke("GetHolidayList", new object[] {
                        authKey,
                        date,
                        month});
            return ((string)(results[0]));
        }
        
        public void GetHolidayListAsync(string authKey, string date, int month) {
            this.GetHolidayListAsync(authKey, date, month, null);
        }
        
        public void GetHolidayListAsync(string authKey, string date, int month, object userState) {
            if ((this.GetHolidayListOperationCompleted == null)) {
                this.GetHolidayListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHolidayListOperationCompleted);
            }
            this.InvokeAsync("GetHolidayList", new object[] {
                        authKey,
                        date,
                        month}, this.GetHolidayListOperationCompleted, userState);
        }
        
        private void OnGetHolidayListOperationCompleted(object arg) {
            if ((this.GetHolidayListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHolidayListCompleted(this, new GetHolidayListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetSystemDateTime", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSystemDateTime(string authKey) {
            object[] results = this.Invoke("GetSystemDateTime", new object[] {
                        authKey});
            return ((string)(results[0]));
        }
        
        public void GetSystemDateTimeAsync(string authKey) {
            this.GetSystemDateTimeAsync(authKey, null);
        }
        
        public void GetSystemDateTimeAsync(string authKey, object userState) {
            if ((this.GetSystemDateTimeOperationCompleted == null)) {
                this.GetSystemDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemDateTimeOperationCompleted);
            }
            this.InvokeAsync("GetSystemDateTime", new object[] {
                        authKey}, this.GetSystemDateTimeOperationCompleted, userState);
        }
        
        private void OnGetSystemDateTimeOperationCompleted(object arg) {
            if ((this.GetSystemDateTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSystemDateTimeCompleted(this, new GetSystemDateTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetSystemDateTime2", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSystemDateTime2(string code) {
            object[] results = this.Invoke("GetSystemDateTime2", new object[] {
                        code});
            return ((string)(results[0]));
        }
        
        public void GetSystemDateTime2Async(string code) {
            this.GetSystemDateTime2Async(code, null);
        }
        
        public void GetSystemDateTime2Async(string code, object userState) {
            if ((this.GetSystemDateTime2OperationCompleted == null)) {
                this.GetSystemDateTime2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemDateTime2OperationCompleted);
            }
            this.InvokeAsync("GetSystemDateTime2", new object[] {
                        code}, this.GetSystemDateTime2OperationCompleted, userState);
        }
        
        private void OnGetSystemDateTime2OperationCompleted(object arg) {
            if ((this.GetSystemDateTime2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSystemDateTime2Completed(this, new GetSystemDateTime2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetBranchInfo", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBranchInfo(string authKey, string branchID) {
            object[] results = this.Invoke("GetBranchInfo", new object[] {
                        authKey,
                        branchID});
            return ((string)(results[0]));
        }
        
        public void GetBranchInfoAsync(string authKey, string branchID) {
            this.GetBranchInfoAsync(authKey, branchID, null);
        }
        
        public void GetBranchInfoAsync(string authKey, string branchID, object userState) {
            if ((this.GetBranchInfoOperationCompleted == null)) {
                this.GetBranchInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBranchInfoOperationCompleted);
            }
            this.InvokeAsync("GetBranchInfo", new object[] {
                        authKey,
                        branchID}, this.GetBranchInfoOperationCompleted, userState);
        }
        
        private void OnGetBranchInfoOperationCompleted(object arg) {
            if ((this.GetBranchInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBranchInfoCompleted(this, new GetBranchInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetMaxCalcID", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetMaxCalcID(string authKey, string branchID) {
            object[] results = this.Invoke("GetMaxCalcID", new object[] {
                        authKey,
                        branchID});
            return ((long)(results[0]));
        }
        
        public void GetMaxCalcIDAsync(string authKey, string branchID) {
            this.GetMaxCalcIDAsync(authKey, branchID, null);
        }
        
        public void GetMaxCalcIDAsync(string authKey, string branchID, object userState) {
            if ((this.GetMaxCalcIDOperationCompleted == null)) {
                this.GetMaxCalcIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxCalcIDOperationCompleted);
            }
            this.InvokeAsync("GetMaxCalcID", new object[] {
                        authKey,
                        branchID}, this.GetMaxCalcIDOperationCompleted, userState);
        }
        
        private void OnGetMaxCalcIDOperationCompleted(object arg) {
            if ((this.GetMaxCalcIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMaxCalcIDCompleted(this, new GetMaxCalcIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetPrintFormList", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPrintFormList(string authKey) {
            object[] results = this.Invoke("GetPrintFormList", new object[] {
                        authKey});
            return ((string)(results[0]));
        }
        
        public void GetPrintFormListAsync(string authKey) {
            this.GetPrintFormListAsync(authKey, null);
        }
        
        public void GetPrintFormListAsync(string authKey, object userState) {
            if ((this.GetPrintFormListOperationCompleted == null)) {
                this.GetPrintFormListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrintFormListOperationCompleted);
            }
            this.InvokeAsync("GetPrintFormList", new object[] {
                        authKey}, this.GetPrintFormListOperationCompleted, userState);
        }
        
        private void OnGetPrintFormListOperationCompleted(object arg) {
            if ((this.GetPrintFormListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrintFormListCompleted(this, new GetPrintFormListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetPrintFormList2", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPrintFormList2(string authKey) {
            object[] results = this.Invoke("GetPrintFormList2", new object[] {
                        authKey});
            return ((string)(results[0]));
        }
        
        public void GetPrintFormList2Async(string authKey) {
            this.GetPrintFormList2Async(authKey, null);
        }
        
        public void GetPrintFormList2Async(string authKey, object userState) {
            if ((this.GetPrintFormList2OperationCompleted == null)) {
                this.GetPrintFormList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrintFormList2OperationCompleted);
            }
            this.InvokeAsync("GetPrintFormList2", new object[] {
                        authKey}, this.GetPrintFormList2OperationCompleted, userState);
        }
        
        private void OnGetPrintFormList2OperationCompleted(object arg) {
            if ((this.GetPrintFormList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrintFormList2Completed(this, new GetPrintFormList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetPrintFormList3", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPrintFormList3(string authKey, string branchID) {
            object[] results = this.Invoke("GetPrintFormList3", new object[] {
                        authKey,
                        branchID});
            return ((string)(results[0]));
        }
        
        public void GetPrintFormList3Async(string authKey, string branchID) {
            this.GetPrintFormList3Async(authKey, branchID, null);
        }
        
        public void GetPrintFormList3Async(string authKey, string branchID, object userState) {
            if ((this.GetPrintFormList3OperationCompleted == null)) {
                this.GetPrintFormList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrintFormList3OperationCompleted);
            }
            this.InvokeAsync("GetPrintFormList3", new object[] {
                        authKey,
                        branchID}, this.GetPrintFormList3OperationCompleted, userState);
        }
        
        private void OnGetPrintFormList3OperationCompleted(object arg) {
            if ((this.GetPrintFormList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrintFormList3Completed(this, new GetPrintFormList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/OnlineAuthentication", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OnlineAuthentication(string bizNo, string pos, string dptId, string mac, string mem, string cpu, string os, string version, string vc, string etc, string updDate, string oldYn) {
            object[] results = this.Invoke("OnlineAuthentication", new object[] {
                        bizNo,
                        pos,
                        dptId,
                        mac,
                        mem,
                        cpu,
                        os,
                        version,
                        vc,
                        etc,
                        updDate,
                        oldYn});
            return ((string)(results[0]));
        }
        
        public void OnlineAuthenticationAsync(string bizNo, string pos, string dptId, string mac, string mem, string cpu, string os, string version, string vc, string etc, string updDate, string oldYn) {
            this.OnlineAuthenticationAsync(bizNo, pos, dptId, mac, mem, cpu, os, version, vc, etc, updDate, oldYn, null);
        }
        
        public void OnlineAuthenticationAsync(string bizNo, string pos, string dptId, string mac, string mem, string cpu, string os, string version, string vc, string etc, string updDate, string oldYn, object userState) {
            if ((this.OnlineAuthenticationOperationCompleted == null)) {
                this.OnlineAuthenticationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOnlineAuthenticationOperationCompleted);
            }
            this.InvokeAsync("OnlineAuthentication", new object[] {
                        bizNo,
                        pos,
                        dptId,
                        mac,
                        mem,
                        cpu,
                        os,
                        version,
                        vc,
                        etc,
                        updDate,
                        oldYn}, this.OnlineAuthenticationOperationCompleted, userState);
        }
        
        private void OnOnlineAuthenticationOperationCompleted(object arg) {
            if ((this.OnlineAuthenticationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OnlineAuthenticationCompleted(this, new OnlineAuthenticationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/OnlineAuthentication2", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OnlineAuthentication2(string bizNo, string pos, string dptId, string mac, string mem, string cpu, string os, string version, string vc, string etc, string updDate, string oldYn, string icYn) {
            object[] results = this.Invoke("OnlineAuthentication2", new object[] {
                        bizNo,
                        pos,
                        dptId,
                        mac,
                        mem,
                        cpu,
                        os,
                        version,
                        vc,
                        etc,
                        updDate,
                        oldYn,
                        icYn});
            return ((string)(results[0]));
        }
        
        public void OnlineAuthentication2Async(string bizNo, string pos, string dptId, string mac, string mem, string cpu, string os, string version, string vc, string etc, string updDate, string oldYn, string icYn) {
            this.OnlineAuthentication2Async(bizNo, pos, dptId, mac, mem, cpu, os, version, vc, etc, updDate, oldYn, icYn, null);
        }
        
        public void OnlineAuthentication2Async(string bizNo, string pos, string dptId, string mac, string mem, string cpu, string os, string version, string vc, string etc, string updDate, string oldYn, string icYn, object userState) {
            if ((this.OnlineAuthentication2OperationCompleted == null)) {
                this.OnlineAuthentication2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnOnlineAuthentication2OperationCompleted);
            }
            this.InvokeAsync("OnlineAuthentication2", new object[] {
                        bizNo,
                        pos,
                        dptId,
                        mac,
                        mem,
                        cpu,
                        os,
                        version,
                        vc,
                        etc,
                        updDate,
                        oldYn,
                        icYn}, this.OnlineAuthentication2OperationCompleted, userState);
        }
        
        private void OnOnlineAuthentication2OperationCompleted(object arg) {
            if ((this.OnlineAuthentication2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OnlineAuthentication2Completed(this, new OnlineAuthentication2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/OnlineAuthentication3", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OnlineAuthentication3(string bizNo, string pos, string dptId, string mac, string mem, string cpu, string os, string version, string vc, string etc, string updDate, string oldYn, string icYn, string tablet) {
            object[] results = this.Invoke("OnlineAuthentication3", new object[] {
                        bizNo,
                        pos,
                        dptId,
                        mac,
                        mem,
                        cpu,
                        os,
                        version,
                        vc,
                        etc,
                        updDate,
                        oldYn,
                        icYn,
                        tablet});
            return ((string)(results[0]));
        }
        
        public void OnlineAuthentication3Async(string bizNo, string pos, string dptId, string mac, string mem, string cpu, string os, string version, string vc, string etc, string updDate, string oldYn, string icYn, string tablet) {
            this.OnlineAuthentication3Async(bizNo, pos, dptId, mac, mem, cpu, os, version, vc, etc, updDate, oldYn, icYn, tablet, null);
        }
        
        public void OnlineAuthentication3Async(string bizNo, string pos, string dptId, string mac, string mem, string cpu, string os, string version, string vc, string etc, string updDate, string oldYn, string icYn, string tablet, object userState) {
            if ((this.OnlineAuthentication3OperationCompleted == null)) {
                this.OnlineAuthentication3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnOnlineAuthentication3OperationCompleted);
            }
            this.InvokeAsync("OnlineAuthentication3", new object[] {
                        bizNo,
                        pos,
                        dptId,
                        mac,
                        mem,
                        cpu,
                        os,
                        version,
                        vc,
                        etc,
                        updDate,
                        oldYn,
                        icYn,
                        tablet}, this.OnlineAuthentication3OperationCompleted, userState);
        }
        
        private void OnOnlineAuthentication3OperationCompleted(object arg) {
            if ((this.OnlineAuthentication3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OnlineAuthentication3Completed(this, new OnlineAuthentication3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetCardBinCount", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetCardBinCount(string code, string date) {
            object[] results = this.Invoke("GetCardBinCount", new object[] {
                        code,
                        date});
            return ((long)(results[0]));
        }
        
        public void GetCardBinCountAsync(string code, string date) {
            this.GetCardBinCountAsync(code, date, null);
        }
        
        public void GetCardBinCountAsync(string code, string date, object userState) {
            if ((this.GetCardBinCountOperationCompleted == null)) {
                this.GetCardBinCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCardBinCountOperationCompleted);
            }
            this.InvokeAsync("GetCardBinCount", new object[] {
                        code,
                        date}, this.GetCardBinCountOperationCompleted, userState);
        }
        
        private void OnGetCardBinCountOperationCompleted(object arg) {
            if ((this.GetCardBinCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCardBinCountCompleted(this, new GetCardBinCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetCardBinList", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCardBinList(string code, string date, int rowCountOfPage, int pageNum) {
            object[] results = this.Invoke("GetCardBinList", new object[] {
                        code,
                        date,
                        rowCountOfPage,
                        pageNum});
            return ((string)(results[0]));
        }
        
        public void GetCardBinListAsync(string code, string date, int rowCountOfPage, int pageNum) {
            this.GetCardBinListAsync(code, date, rowCountOfPage, pageNum, null);
        }
        
        public void GetCardBinListAsync(string code, string date, int rowCountOfPage, int pageNum, object userState) {
            if ((this.GetCardBinListOperationCompleted == null)) {
                this.GetCardBinListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCardBinListOperationCompleted);
            }
            this.InvokeAsync("GetCardBinList", new object[] {
                        code,
                        date,
                        rowCountOfPage,
                        pageNum}, this.GetCardBinListOperationCompleted, userState);
        }
        
        private void OnGetCardBinListOperationCompleted(object arg) {
            if ((this.GetCardBinListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCardBinListCompleted(this, new GetCardBinListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetBankCodeList", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBankCodeList(string date) {
            object[] results = this.Invoke("GetBankCodeList", new object[] {
                        date});
            return ((string)(results[0]));
        }
        
        public void GetBankCodeListAsync(string date) {
            this.GetBankCodeListAsync(date, null);
        }
        
        public void GetBankCodeListAsync(string date, object userState) {
            if ((this.GetBankCodeListOperationCompleted == null)) {
                this.GetBankCodeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBankCodeListOperationCompleted);
            }
            this.InvokeAsync("GetBankCodeList", new object[] {
                        date}, this.GetBankCodeListOperationCompleted, userState);
        }
        
        private void OnGetBankCodeListOperationCompleted(object arg) {
            if ((this.GetBankCodeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBankCodeListCompleted(this, new GetBankCodeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetCommonEnvironmentValues", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCommonEnvironmentValues(string code, string mainCode) {
            object[] results = this.Invoke("GetCommonEnvironmentValues", new object[] {
                        code,
                        mainCode});
            return ((string)(results[0]));
        }
        
        public void GetCommonEnvironmentValuesAsync(string code, string mainCode) {
            this.GetCommonEnvironmentValuesAsync(code, mainCode, null);
        }
        
        public void GetCommonEnvironmentValuesAsync(string code, string mainCode, object userState) {
            if ((this.GetCommonEnvironmentValuesOperationCompleted == null)) {
                this.GetCommonEnvironmentValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCommonEnvironmentValuesOperationCompleted);
            }
            this.InvokeAsync("GetCommonEnvironmentValues", new object[] {
                        code,
                        mainCode}, this.GetCommonEnvironmentValuesOperationCompleted, userState);
        }
        
        private void OnGetCommonEnvironmentValuesOperationCompleted(object arg) {
            if ((this.GetCommonEnvironmentValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCommonEnvironmentValuesCompleted(this, new GetCommonEnvironmentValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/CreateEventEntryNo", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateEventEntryNo(string authKey, string branchID) {
            object[] results = this.Invoke("CreateEventEntryNo", new object[] {
                        authKey,
                        branchID});
            return ((string)(results[0]));
        }
        
        public void CreateEventEntryNoAsync(string authKey, string branchID) {
            this.CreateEventEntryNoAsync(authKey, branchID, null);
        }
        
        public void CreateEventEntryNoAsync(string authKey, string branchID, object userState) {
            if ((this.CreateEventEntryNoOperationCompleted == null)) {
                this.CreateEventEntryNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEventEntryNoOperationCompleted);
            }
            this.InvokeAsync("CreateEventEntryNo", new object[] {
                        authKey,
                        branchID}, this.CreateEventEntryNoOperationCompleted, userState);
        }
        
        private void OnCreateEventEntryNoOperationCompleted(object arg) {
            if ((this.CreateEventEntryNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateEventEntryNoCompleted(this, new CreateEventEntryNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/DeleteEventEntryNo", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteEventEntryNo(string authKey, string branchID, string etrNo) {
            object[] results = this.Invoke("DeleteEventEntryNo", new object[] {
                        authKey,
                        branchID,
                        etrNo});
            return ((string)(results[0]));
        }
        
        public void DeleteEventEntryNoAsync(string authKey, string branchID, string etrNo) {
            this.DeleteEventEntryNoAsync(authKey, branchID, etrNo, null);
        }
        
        public void DeleteEventEntryNoAsync(string authKey, string branchID, string etrNo, object userState) {
            if ((this.DeleteEventEntryNoOperationCompleted == null)) {
                this.DeleteEventEntryNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteEventEntryNoOperationCompleted);
            }
            this.InvokeAsync("DeleteEventEntryNo", new object[] {
                        authKey,
                        branchID,
                        etrNo}, this.DeleteEventEntryNoOperationCompleted, userState);
        }
        
        private void OnDeleteEventEntryNoOperationCompleted(object arg) {
            if ((this.DeleteEventEntryNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteEventEntryNoCompleted(this, new DeleteEventEntryNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/CreateEventCode", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateEventCode(string authKey, string branchID, string type, string desc) {
            object[] results = this.Invoke("CreateEventCode", new object[] {
                        authKey,
                        branchID,
                        type,
                        desc});
            return ((string)(results[0]));
        }
        
        public void CreateEventCodeAsync(string authKey, string branchID, string type, string desc) {
            this.CreateEventCodeAsync(authKey, branchID, type, desc, null);
        }
        
        public void CreateEventCodeAsync(string authKey, string branchID, string type, string desc, object userState) {
            if ((this.CreateEventCodeOperationCompleted == null)) {
                this.CreateEventCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEventCodeOperationCompleted);
            }
            this.InvokeAsync("CreateEventCode", new object[] {
                        authKey,
                        branchID,
                        type,
                        desc}, this.CreateEventCodeOperationCompleted, userState);
        }
        
        private void OnCreateEventCodeOperationCompleted(object arg) {
            if ((this.CreateEventCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateEventCodeCompleted(this, new CreateEventCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/GetKsEnvironment", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetKsEnvironment(string code) {
            object[] results = this.Invoke("GetKsEnvironment", new object[] {
                        code});
            return ((string)(results[0]));
        }
        
        public void GetKsEnvironmentAsync(string code) {
            this.GetKsEnvironmentAsync(code, null);
        }
        
        public void GetKsEnvironmentAsync(string code, object userState) {
            if ((this.GetKsEnvironmentOperationCompleted == null)) {
                this.GetKsEnvironmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKsEnvironmentOperationCompleted);
            }
            this.InvokeAsync("GetKsEnvironment", new object[] {
                        code}, this.GetKsEnvironmentOperationCompleted, userState);
        }
        
        private void OnGetKsEnvironmentOperationCompleted(object arg) {
            if ((this.GetKsEnvironmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKsEnvironmentCompleted(this, new GetKsEnvironmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/XmlUpload", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string XmlUpload(string e_fname, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data) {
            object[] results = this.Invoke("XmlUpload", new object[] {
                        e_fname,
                        data});
            return ((string)(results[0]));
        }
        
        public void XmlUploadAsync(string e_fname, byte[] data) {
            this.XmlUploadAsync(e_fname, data, null);
        }
        
        public void XmlUploadAsync(string e_fname, byte[] data, object userState) {
            if ((this.XmlUploadOperationCompleted == null)) {
                this.XmlUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnXmlUploadOperationCompleted);
            }
            this.InvokeAsync("XmlUpload", new object[] {
                        e_fname,
                        data}, this.XmlUploadOperationCompleted, userState);
        }
        
        private void OnXmlUploadOperationCompleted(object arg) {
            if ((this.XmlUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.XmlUploadCompleted(this, new XmlUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/XmlDownload", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string XmlDownload(string e_fname) {
            object[] results = this.Invoke("XmlDownload", new object[] {
                        e_fname});
            return ((string)(results[0]));
        }
        
        public void XmlDownloadAsync(string e_fname) {
            this.XmlDownloadAsync(e_fname, null);
        }
        
        public void XmlDownloadAsync(string e_fname, object userState) {
            if ((this.XmlDownloadOperationCompleted == null)) {
                this.XmlDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnXmlDownloadOperationCompleted);
            }
            this.InvokeAsync("XmlDownload", new object[] {
                        e_fname}, this.XmlDownloadOperationCompleted, userState);
        }
        
        private void OnXmlDownloadOperationCompleted(object arg) {
            if ((this.XmlDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.XmlDownloadCompleted(this, new XmlDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/posws/SetOnlineLog", RequestNamespace="http://pos.service.example/posws", ResponseNamespace="http://pos.service.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetOnlineLog(string bizNo, string pos, string logType, string data1, string data2, string data3) {
            object[] results = this.Invoke("SetOnlineLog", new object[] {
                        bizNo,
                        pos,
                        logType,
                        data1,
                        data2,
                        data3});
            return ((string)(results[0]));
        }
        
        public void SetOnlineLogAsync(string bizNo, string pos, string logType, string data1, string data2, string data3) {
            this.SetOnlineLogAsync(bizNo, pos, logType, data1, data2, data3, null);
        }
        
        public void SetOnlineLogAsync(string bizNo, string pos, string logType, string data1, string data2, string data3, object userState) {
            if ((this.SetOnlineLogOperationCompleted == null)) {
                this.SetOnlineLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetOnlineLogOperationCompleted);
            }
            this.InvokeAsync("SetOnlineLog", new object[] {
                        bizNo,
                        pos,
                        logType,
                        data1,
                        data2,
                        data3}, this.SetOnlineLogOperationCompleted, userState);
        }
        
        private void OnSetOnlineLogOperationCompleted(object arg) {
            if ((this.SetOnlineLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetOnlineLogCompleted(this, new SetOnlineLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
    public delegate void CreateEventCodeCompletedEventHandler(object sender, CreateEventCodeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateEventCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateEventCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void CreateEventEntryNoCompletedEventHandler(object sender, CreateEventEntryNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateEventEntryNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateEventEntryNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void DeleteEventEntryNoCompletedEventHandler(object sender, DeleteEventEntryNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteEventEntryNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteEventEntryNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetAuthenticationKeyCompletedEventHandler(object sender, GetAuthenticationKeyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAuthenticationKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAuthenticationKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetBankCodeListCompletedEventHandler(object sender, GetBankCodeListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBankCodeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBankCodeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetBranchInfoCompletedEventHandler(object sender, GetBranchInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBranchInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBranchInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCardBinCountCompletedEventHandler(object sender, GetCardBinCountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCardBinCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCardBinCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetCardBinListCompletedEventHandler(object sender, GetCardBinListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCardBinListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCardBinListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCommonEnvironmentValuesCompletedEventHandler(object sender, GetCommonEnvironmentValuesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCommonEnvironmentValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCommonEnvironmentValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetEnvironmentCompletedEventHandler(object sender, GetEnvironmentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEnvironmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEnvironmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetEnvironmentValuesCompletedEventHandler(object sender, GetEnvironmentValuesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEnvironmentValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEnvironmentValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetHolidayListCompletedEventHandler(object sender, GetHolidayListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetHolidayListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHolidayListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetKsEnvironmentCompletedEventHandler(object sender, GetKsEnvironmentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetKsEnvironmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetKsEnvironmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetMaxCalcIDCompletedEventHandler(object sender, GetMaxCalcIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMaxCalcIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxCalcIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetNewKsNoticeListCompletedEventHandler(object sender, GetNewKsNoticeListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNewKsNoticeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNewKsNoticeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetNewNoticeListCompletedEventHandler(object sender, GetNewNoticeListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNewNoticeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNewNoticeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetPrintFormListCompletedEventHandler(object sender, GetPrintFormListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPrintFormListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPrintFormListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetPrintFormList2CompletedEventHandler(object sender, GetPrintFormList2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPrintFormList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPrintFormList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetPrintFormList3CompletedEventHandler(object sender, GetPrintFormList3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPrintFormList3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPrintFormList3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetSystemDateTimeCompletedEventHandler(object sender, GetSystemDateTimeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSystemDateTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSystemDateTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetSystemDateTime2CompletedEventHandler(object sender, GetSystemDateTime2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSystemDateTime2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSystemDateTime2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void OnlineAuthenticationCompletedEventHandler(object sender, OnlineAuthenticationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlineAuthenticationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OnlineAuthenticationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void OnlineAuthentication2CompletedEventHandler(object sender, OnlineAuthentication2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlineAuthentication2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OnlineAuthentication2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void OnlineAuthentication3CompletedEventHandler(object sender, OnlineAuthentication3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlineAuthentication3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OnlineAuthentication3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetOnlineLogCompletedEventHandler(object sender, SetOnlineLogCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetOnlineLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetOnlineLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void XmlDownloadCompletedEventHandler(object sender, XmlDownloadCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class XmlDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal XmlDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void XmlUploadCompletedEventHandler(object sender, XmlUploadCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class XmlUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal XmlUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
}
