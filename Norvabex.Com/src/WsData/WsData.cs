namespace Norvabex.Com.WsData {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsDataSoap", Namespace="http://posdata.example/posws")]
    public class WsData : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetInvOrderDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvOrderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetInvOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetInvOrderStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteInvOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyInvOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvOrderDetailListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustomersOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewCustomersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustPhoneListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustPhonesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelCustPhonesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxCustIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerMaxDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerWithCardnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelCustomersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustSalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustSalesDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustPreferGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustPreferMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustPointOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustPointOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustTrustOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCalcedInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerSalesCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerSalesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerCountWithConditionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerWithConditionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerWithCondition2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetStoreSalesDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoreSalesDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckStoreCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustomers2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustPoint2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelCustPointOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVisorInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetVisorCheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseGiftiShowOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseGiftiShow2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelGiftiShowOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelGiftiShow2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRecalcInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMateAttendsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerPointDate_3OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustomerPoint_3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMallGroupCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMallOrderOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public WsData() {
            this.Url = global::Norvabex.Com.Properties.Settings.Default.Norvabex_Com_WsData_WsData;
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
        
        /// <remarks/>
        public event GetInvOrderDateCompletedEventHandler GetInvOrderDateCompleted;
        
        /// <remarks/>
        public event GetInvOrderListCompletedEventHandler GetInvOrderListCompleted;
        
        /// <remarks/>
        public event SetInvOrderCompletedEventHandler SetInvOrderCompleted;
        
        /// <remarks/>
        public event SetInvOrderStateCompletedEventHandler SetInvOrderStateCompleted;
        
        /// <remarks/>
        public event DeleteInvOrderCompletedEventHandler DeleteInvOrderCompleted;
        
        /// <remarks/>
        public event ModifyInvOrderCompletedEventHandler ModifyInvOrderCompleted;
        
        /// <remarks/>
        public event GetInvOrderDetailListCompletedEventHandler GetInvOrderDetailListCompleted;
        
        /// <remarks/>
        public event GetCustomerCountCompletedEventHandler GetCustomerCountCompleted;
        
        /// <remarks/>
        public event GetCustomerListCompletedEventHandler GetCustomerListCompleted;
        
        /// <remarks/>
        public event CheckCustomerCompletedEventHandler CheckCustomerCompleted;
        
        /// <remarks/>
        public event SetCustomersCompletedEventHandler SetCustomersCompleted;
        
        /// <remarks/>
        public event NewCustomersCompletedEventHandler NewCustomersCompleted;
        
        /// <remarks/>
        public event GetCustPhoneListCompletedEventHandler GetCustPhoneListCompleted;
        
        /// <remarks/>
        public event SetCustPhonesCompletedEventHandler SetCustPhonesCompleted;
        
        /// <remarks/>
        public event DelCustPhonesCompletedEventHandler DelCustPhonesCompleted;
        
        /// <remarks/>
        public event GetMaxCustIDCompletedEventHandler GetMaxCustIDCompleted;
        
        /// <remarks/>
        public event GetCustomerMaxDateCompletedEventHandler GetCustomerMaxDateCompleted;
        
        /// <remarks/>
        public event GetCustomerCompletedEventHandler GetCustomerCompleted;
        
        /// <remarks/>
        public event GetCustomerWithCardnoCompletedEventHandler GetCustomerWithCardnoCompleted;
        
        /// <remarks/>
        public event DelCustomersCompletedEventHandler DelCustomersCompleted;
        
        /// <remarks/>
        public event GetCustSalesCompletedEventHandler GetCustSalesCompleted;
        
        /// <remarks/>
        public event GetCustSalesDetailCompletedEventHandler GetCustSalesDetailCompleted;
        
        /// <remarks/>
        public event GetCustPreferGroupCompletedEventHandler GetCustPreferGroupCompleted;
        
        /// <remarks/>
        public event GetCustPreferMenuCompletedEventHandler GetCustPreferMenuCompleted;
        
        /// <remarks/>
        public event GetCustPointCompletedEventHandler GetCustPointCompleted;
        
        /// <remarks/>
        public event SetCustPointCompletedEventHandler SetCustPointCompleted;
        
        /// <remarks/>
        public event SetCustTrustCompletedEventHandler SetCustTrustCompleted;
        
        /// <remarks/>
        public event GetDeliveryInfoCompletedEventHandler GetDeliveryInfoCompleted;
        
        /// <remarks/>
        public event GetCalcedInfoCompletedEventHandler GetCalcedInfoCompleted;
        
        /// <remarks/>
        public event GetCustomerSalesCountCompletedEventHandler GetCustomerSalesCountCompleted;
        
        /// <remarks/>
        public event GetCustomerSalesListCompletedEventHandler GetCustomerSalesListCompleted;
        
        /// <remarks/>
        public event GetCustomerCountWithConditionCompletedEventHandler GetCustomerCountWithConditionCompleted;
        
        /// <remarks/>
        public event GetCustomerWithConditionCompletedEventHandler GetCustomerWithConditionCompleted;
        
        /// <remarks/>
        public event GetCustomerWithCondition2CompletedEventHandler GetCustomerWithCondition2Completed;
        
        /// <remarks/>
        public event SetStoreSalesDataCompletedEventHandler SetStoreSalesDataCompleted;
        
        /// <remarks/>
        public event GetStoreSalesDataCompletedEventHandler GetStoreSalesDataCompleted;
        
        /// <remarks/>
        public event CheckStoreCodeCompletedEventHandler CheckStoreCodeCompleted;
        
        /// <remarks/>
        public event SetCustomers2CompletedEventHandler SetCustomers2Completed;
        
        /// <remarks/>
        public event SetCustPoint2CompletedEventHandler SetCustPoint2Completed;
        
        /// <remarks/>
        public event CancelCustPointCompletedEventHandler CancelCustPointCompleted;
        
        /// <remarks/>
        public event GetVisorInfoCompletedEventHandler GetVisorInfoCompleted;
        
        /// <remarks/>
        public event SetVisorCheckInCompletedEventHandler SetVisorCheckInCompleted;
        
        /// <remarks/>
        public event UseGiftiShowCompletedEventHandler UseGiftiShowCompleted;
        
        /// <remarks/>
        public event UseGiftiShow2CompletedEventHandler UseGiftiShow2Completed;
        
        /// <remarks/>
        public event CancelGiftiShowCompletedEventHandler CancelGiftiShowCompleted;
        
        /// <remarks/>
        public event CancelGiftiShow2CompletedEventHandler CancelGiftiShow2Completed;
        
        /// <remarks/>
        public event SetRecalcInfoCompletedEventHandler SetRecalcInfoCompleted;
        
        /// <remarks/>
        public event SetMateAttendsCompletedEventHandler SetMateAttendsCompleted;
        
        /// <remarks/>
        public event GetCustomerPointDate_3CompletedEventHandler GetCustomerPointDate_3Completed;
        
        /// <remarks/>
        public event SetCustomerPoint_3CompletedEventHandler SetCustomerPoint_3Completed;
        
        /// <remarks/>
        public event GetMallGroupCodeCompletedEventHandler GetMallGroupCodeCompleted;
        
        /// <remarks/>
        public event SetMallOrderCompletedEventHandler SetMallOrderCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetInvOrderDate", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetInvOrderDate(string authKey, string branchID, string dateTime, int days) {
            object[] results = this.Invoke("GetInvOrderDate", new object[] {
                        authKey,
                        branchID,
                        dateTime,
                        days});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetInvOrderDateAsync(string authKey, string branchID, string dateTime, int days) {
            this.GetInvOrderDateAsync(authKey, branchID, dateTime, days, null);
        }
        
        /// <remarks/>
        public void GetInvOrderDateAsync(string authKey, string branchID, string dateTime, int days, object userState) {
            if ((this.GetInvOrderDateOperationCompleted == null)) {
                this.GetInvOrderDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvOrderDateOperationCompleted);
            }
            this.InvokeAsync("GetInvOrderDate", new object[] {
                        authKey,
                        branchID,
                        dateTime,
                        days}, this.GetInvOrderDateOperationCompleted, userState);
        }
        
        private void OnGetInvOrderDateOperationCompleted(object arg) {
            if ((this.GetInvOrderDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInvOrderDateCompleted(this, new GetInvOrderDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetInvOrderList", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetInvOrderList(string authKey, string dateStart, string dateEnd, string ordNo, string branchID, string state, string amount, string amtOption) {
            object[] results = this.Invoke("GetInvOrderList", new object[] {
                        authKey,
                        dateStart,
                        dateEnd,
                        ordNo,
                        branchID,
                        state,
                        amount,
                        amtOption});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetInvOrderListAsync(string authKey, string dateStart, string dateEnd, string ordNo, string branchID, string state, string amount, string amtOption) {
            this.GetInvOrderListAsync(authKey, dateStart, dateEnd, ordNo, branchID, state, amount, amtOption, null);
        }
        
        /// <remarks/>
        public void GetInvOrderListAsync(string authKey, string dateStart, string dateEnd, string ordNo, string branchID, string state, string amount, string amtOption, object userState) {
            if ((this.GetInvOrderListOperationCompleted == null)) {
                this.GetInvOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvOrderListOperationCompleted);
            }
            this.InvokeAsync("GetInvOrderList", new object[] {
                        authKey,
                        dateStart,
                        dateEnd,
                        ordNo,
                        branchID,
                        state,
                        amount,
                        amtOption}, this.GetInvOrderListOperationCompleted, userState);
        }
        
        private void OnGetInvOrderListOperationCompleted(object arg) {
            if ((this.GetInvOrderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInvOrderListCompleted(this, new GetInvOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetInvOrder", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetInvOrder(string authKey, string order, string orderDetail) {
            object[] results = this.Invoke("SetInvOrder", new object[] {
                        authKey,
                        order,
                        orderDetail});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetInvOrderAsync(string authKey, string order, string orderDetail) {
            this.SetInvOrderAsync(authKey, order, orderDetail, null);
        }
        
        /// <remarks/>
        public void SetInvOrderAsync(string authKey, string order, string orderDetail, object userState) {
            if ((this.SetInvOrderOperationCompleted == null)) {
                this.SetInvOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetInvOrderOperationCompleted);
            }
            this.InvokeAsync("SetInvOrder", new object[] {
                        authKey,
                        order,
                        orderDetail}, this.SetInvOrderOperationCompleted, userState);
        }
        
        private void OnSetInvOrderOperationCompleted(object arg) {
            if ((this.SetInvOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetInvOrderCompleted(this, new SetInvOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetInvOrderState", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetInvOrderState(string authKey, string orderNo, string state) {
            object[] results = this.Invoke("SetInvOrderState", new object[] {
                        authKey,
                        orderNo,
                        state});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetInvOrderStateAsync(string authKey, string orderNo, string state) {
            this.SetInvOrderStateAsync(authKey, orderNo, state, null);
        }
        
        /// <remarks/>
        public void SetInvOrderStateAsync(string authKey, string orderNo, string state, object userState) {
            if ((this.SetInvOrderStateOperationCompleted == null)) {
                this.SetInvOrderStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetInvOrderStateOperationCompleted);
            }
            this.InvokeAsync("SetInvOrderState", new object[] {
                        authKey,
                        orderNo,
                        state}, this.SetInvOrderStateOperationCompleted, userState);
        }
        
        private void OnSetInvOrderStateOperationCompleted(object arg) {
            if ((this.SetInvOrderStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetInvOrderStateCompleted(this, new SetInvOrderStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/DeleteInvOrder", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteInvOrder(string authKey, string orderNo) {
            object[] results = this.Invoke("DeleteInvOrder", new object[] {
                        authKey,
                        orderNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteInvOrderAsync(string authKey, string orderNo) {
            this.DeleteInvOrderAsync(authKey, orderNo, null);
        }
        
        /// <remarks/>
        public void DeleteInvOrderAsync(string authKey, string orderNo, object userState) {
            if ((this.DeleteInvOrderOperationCompleted == null)) {
                this.DeleteInvOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteInvOrderOperationCompleted);
            }
            this.InvokeAsync("DeleteInvOrder", new object[] {
                        authKey,
                        orderNo}, this.DeleteInvOrderOperationCompleted, userState);
        }
        
        private void OnDeleteInvOrderOperationCompleted(object arg) {
            if ((this.DeleteInvOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteInvOrderCompleted(this, new DeleteInvOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/ModifyInvOrder", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyInvOrder(string authKey, string orderNo, string order, string orderDetail) {
            object[] results = this.Invoke("ModifyInvOrder", new object[] {
                        authKey,
                        orderNo,
                        order,
                        orderDetail});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyInvOrderAsync(string authKey, string orderNo, string order, string orderDetail) {
            this.ModifyInvOrderAsync(authKey, orderNo, order, orderDetail, null);
        }
        
        /// <remarks/>
        public void ModifyInvOrderAsync(string authKey, string orderNo, string order, string orderDetail, object userState) {
            if ((this.ModifyInvOrderOperationCompleted == null)) {
                this.ModifyInvOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyInvOrderOperationCompleted);
            }
            this.InvokeAsync("ModifyInvOrder", new object[] {
                        authKey,
                        orderNo,
                        order,
                        orderDetail}, this.ModifyInvOrderOperationCompleted, userState);
        }
        
        private void OnModifyInvOrderOperationCompleted(object arg) {
            if ((this.ModifyInvOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyInvOrderCompleted(this, new ModifyInvOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetInvOrderDetailList", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetInvOrderDetailList(string authKey, string orderNo) {
            object[] results = this.Invoke("GetInvOrderDetailList", new object[] {
                        authKey,
                        orderNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetInvOrderDetailListAsync(string authKey, string orderNo) {
            this.GetInvOrderDetailListAsync(authKey, orderNo, null);
        }
        
        /// <remarks/>
        public void GetInvOrderDetailListAsync(string authKey, string orderNo, object userState) {
            if ((this.GetInvOrderDetailListOperationCompleted == null)) {
                this.GetInvOrderDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvOrderDetailListOperationCompleted);
            }
            this.InvokeAsync("GetInvOrderDetailList", new object[] {
                        authKey,
                        orderNo}, this.GetInvOrderDetailListOperationCompleted, userState);
        }
        
        private void OnGetInvOrderDetailListOperationCompleted(object arg) {
            if ((this.GetInvOrderDetailListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInvOrderDetailListCompleted(this, new GetInvOrderDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomerCount", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetCustomerCount(string authKey, string branchID, string updDate, bool isNew) {
            object[] results = this.Invoke("GetCustomerCount", new object[] {
                        authKey,
                        branchID,
                        updDate,
                        isNew});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerCountAsync(string authKey, string branchID, string updDate, bool isNew) {
            this.GetCustomerCountAsync(authKey, branchID, updDate, isNew, null);
        }
        
        /// <remarks/>
        public void GetCustomerCountAsync(string authKey, string branchID, string updDate, bool isNew, object userState) {
            if ((this.GetCustomerCountOperationCompleted == null)) {
                this.GetCustomerCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerCountOperationCompleted);
            }
            this.InvokeAsync("GetCustomerCount", new object[] {
                        authKey,
                        branchID,
                        updDate,
                        isNew}, this.GetCustomerCountOperationCompleted, userState);
        }
        
        private void OnGetCustomerCountOperationCompleted(object arg) {
            if ((this.GetCustomerCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerCountCompleted(this, new GetCustomerCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomerList", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomerList(string authKey, string branchID, string updDate, bool isNew, int rowCountOfPage, int pageNum) {
            object[] results = this.Invoke("GetCustomerList", new object[] {
                        authKey,
                        branchID,
                        updDate,
                        isNew,
                        rowCountOfPage,
                        pageNum});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerListAsync(string authKey, string branchID, string updDate, bool isNew, int rowCountOfPage, int pageNum) {
            this.GetCustomerListAsync(authKey, branchID, updDate, isNew, rowCountOfPage, pageNum, null);
        }
        
        /// <remarks/>
        public void GetCustomerListAsync(string authKey, string branchID, string updDate, bool isNew, int rowCountOfPage, int pageNum, object userState) {
            if ((this.GetCustomerListOperationCompleted == null)) {
                this.GetCustomerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerListOperationCompleted);
            }
            this.InvokeAsync("GetCustomerList", new object[] {
                        authKey,
                        branchID,
                        updDate,
                        isNew,
                        rowCountOfPage,
                        pageNum}, this.GetCustomerListOperationCompleted, userState);
        }
        
        private void OnGetCustomerListOperationCompleted(object arg) {
            if ((this.GetCustomerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerListCompleted(this, new GetCustomerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/CheckCustomer", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckCustomer(string authKey, string custID, string branchID) {
            object[] results = this.Invoke("CheckCustomer", new object[] {
                        authKey,
                        custID,
                        branchID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CheckCustomerAsync(string authKey, string custID, string branchID) {
            this.CheckCustomerAsync(authKey, custID, branchID, null);
        }
        
        /// <remarks/>
        public void CheckCustomerAsync(string authKey, string custID, string branchID, object userState) {
            if ((this.CheckCustomerOperationCompleted == null)) {
                this.CheckCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCustomerOperationCompleted);
            }
            this.InvokeAsync("CheckCustomer", new object[] {
                        authKey,
                        custID,
                        branchID}, this.CheckCustomerOperationCompleted, userState);
        }
        
        private void OnCheckCustomerOperationCompleted(object arg) {
            if ((this.CheckCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCustomerCompleted(this, new CheckCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetCustomers", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetCustomers(string authKey, string customers, bool bOver) {
            object[] results = this.Invoke("SetCustomers", new object[] {
                        authKey,
                        customers,
                        bOver});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustomersAsync(string authKey, string customers, bool bOver) {
            this.SetCustomersAsync(authKey, customers, bOver, null);
        }
        
        /// <remarks/>
        public void SetCustomersAsync(string authKey, string customers, bool bOver, object userState) {
            if ((this.SetCustomersOperationCompleted == null)) {
                this.SetCustomersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustomersOperationCompleted);
            }
            this.InvokeAsync("SetCustomers", new object[] {
                        authKey,
                        customers,
                        bOver}, this.SetCustomersOperationCompleted, userState);
        }
        
        private void OnSetCustomersOperationCompleted(object arg) {
            if ((this.SetCustomersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustomersCompleted(this, new SetCustomersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/NewCustomers", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string NewCustomers(string authKey, string customers, bool bOver) {
            object[] results = this.Invoke("NewCustomers", new object[] {
                        authKey,
                        customers,
                        bOver});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NewCustomersAsync(string authKey, string customers, bool bOver) {
            this.NewCustomersAsync(authKey, customers, bOver, null);
        }
        
        /// <remarks/>
        public void NewCustomersAsync(string authKey, string customers, bool bOver, object userState) {
            if ((this.NewCustomersOperationCompleted == null)) {
                this.NewCustomersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewCustomersOperationCompleted);
            }
            this.InvokeAsync("NewCustomers", new object[] {
                        authKey,
                        customers,
                        bOver}, this.NewCustomersOperationCompleted, userState);
        }
        
        private void OnNewCustomersOperationCompleted(object arg) {
            if ((this.NewCustomersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewCustomersCompleted(this, new NewCustomersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustPhoneList", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustPhoneList(string authKey, string custID) {
            object[] results = this.Invoke("GetCustPhoneList", new object[] {
                        authKey,
                        custID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustPhoneListAsync(string authKey, string custID) {
            this.GetCustPhoneListAsync(authKey, custID, null);
        }
        
        /// <remarks/>
        public void GetCustPhoneListAsync(string authKey, string custID, object userState) {
            if ((this.GetCustPhoneListOperationCompleted == null)) {
                this.GetCustPhoneListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustPhoneListOperationCompleted);
            }
            this.InvokeAsync("GetCustPhoneList", new object[] {
                        authKey,
                        custID}, this.GetCustPhoneListOperationCompleted, userState);
        }
        
        private void OnGetCustPhoneListOperationCompleted(object arg) {
            if ((this.GetCustPhoneListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustPhoneListCompleted(this, new GetCustPhoneListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetCustPhones", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetCustPhones(string authKey, string phones) {
            object[] results = this.Invoke("SetCustPhones", new object[] {
                        authKey,
                        phones});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustPhonesAsync(string authKey, string phones) {
            this.SetCustPhonesAsync(authKey, phones, null);
        }
        
        /// <remarks/>
        public void SetCustPhonesAsync(string authKey, string phones, object userState) {
            if ((this.SetCustPhonesOperationCompleted == null)) {
                this.SetCustPhonesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustPhonesOperationCompleted);
            }
            this.InvokeAsync("SetCustPhones", new object[] {
                        authKey,
                        phones}, this.SetCustPhonesOperationCompleted, userState);
        }
        
        private void OnSetCustPhonesOperationCompleted(object arg) {
            if ((this.SetCustPhonesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustPhonesCompleted(this, new SetCustPhonesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/DelCustPhones", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DelCustPhones(string authKey, string custID, string phone) {
            object[] results = this.Invoke("DelCustPhones", new object[] {
                        authKey,
                        custID,
                        phone});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DelCustPhonesAsync(string authKey, string custID, string phone) {
            this.DelCustPhonesAsync(authKey, custID, phone, null);
        }
        
        /// <remarks/>
        public void DelCustPhonesAsync(string authKey, string custID, string phone, object userState) {
            if ((this.DelCustPhonesOperationCompleted == null)) {
                this.DelCustPhonesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelCustPhonesOperationCompleted);
            }
            this.InvokeAsync("DelCustPhones", new object[] {
                        authKey,
                        custID,
                        phone}, this.DelCustPhonesOperationCompleted, userState);
        }
        
        private void OnDelCustPhonesOperationCompleted(object arg) {
            if ((this.DelCustPhonesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelCustPhonesCompleted(this, new DelCustPhonesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetMaxCustID", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMaxCustID(string authKey, string value, int pfLen, bool bPrefix) {
            object[] results = this.Invoke("GetMaxCustID", new object[] {
                        authKey,
                        value,
                        pfLen,
                        bPrefix});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMaxCustIDAsync(string authKey, string value, int pfLen, bool bPrefix) {
            this.GetMaxCustIDAsync(authKey, value, pfLen, bPrefix, null);
        }
        
        /// <remarks/>
        public void GetMaxCustIDAsync(string authKey, string value, int pfLen, bool bPrefix, object userState) {
            if ((this.GetMaxCustIDOperationCompleted == null)) {
                this.GetMaxCustIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxCustIDOperationCompleted);
            }
            this.InvokeAsync("GetMaxCustID", new object[] {
                        authKey,
                        value,
                        pfLen,
                        bPrefix}, this.GetMaxCustIDOperationCompleted, userState);
        }
        
        private void OnGetMaxCustIDOperationCompleted(object arg) {
            if ((this.GetMaxCustIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMaxCustIDCompleted(this, new GetMaxCustIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomerMaxDate", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomerMaxDate(string authKey, string branchID, bool bNew) {
            object[] results = this.Invoke("GetCustomerMaxDate", new object[] {
                        authKey,
                        branchID,
                        bNew});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerMaxDateAsync(string authKey, string branchID, bool bNew) {
            this.GetCustomerMaxDateAsync(authKey, branchID, bNew, null);
        }
        
        /// <remarks/>
        public void GetCustomerMaxDateAsync(string authKey, string branchID, bool bNew, object userState) {
            if ((this.GetCustomerMaxDateOperationCompleted == null)) {
                this.GetCustomerMaxDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerMaxDateOperationCompleted);
            }
            this.InvokeAsync("GetCustomerMaxDate", new object[] {
                        authKey,
                        branchID,
                        bNew}, this.GetCustomerMaxDateOperationCompleted, userState);
        }
        
        private void OnGetCustomerMaxDateOperationCompleted(object arg) {
            if ((this.GetCustomerMaxDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerMaxDateCompleted(this, new GetCustomerMaxDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomer", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomer(string authKey, string custID) {
            object[] results = this.Invoke("GetCustomer", new object[] {
                        authKey,
                        custID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerAsync(string authKey, string custID) {
            this.GetCustomerAsync(authKey, custID, null);
        }
        
        /// <remarks/>
        public void GetCustomerAsync(string authKey, string custID, object userState) {
            if ((this.GetCustomerOperationCompleted == null)) {
                this.GetCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerOperationCompleted);
            }
            this.InvokeAsync("GetCustomer", new object[] {
                        authKey,
                        custID}, this.GetCustomerOperationCompleted, userState);
        }
        
        private void OnGetCustomerOperationCompleted(object arg) {
            if ((this.GetCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerCompleted(this, new GetCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomerWithCardno", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomerWithCardno(string authKey, string cardno) {
            object[] results = this.Invoke("GetCustomerWithCardno", new object[] {
                        authKey,
                        cardno});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerWithCardnoAsync(string authKey, string cardno) {
            this.GetCustomerWithCardnoAsync(authKey, cardno, null);
        }
        
        /// <remarks/>
        public void GetCustomerWithCardnoAsync(string authKey, string cardno, object userState) {
            if ((this.GetCustomerWithCardnoOperationCompleted == null)) {
                this.GetCustomerWithCardnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerWithCardnoOperationCompleted);
            }
            this.InvokeAsync("GetCustomerWithCardno", new object[] {
                        authKey,
                        cardno}, this.GetCustomerWithCardnoOperationCompleted, userState);
        }
        
        private void OnGetCustomerWithCardnoOperationCompleted(object arg) {
            if ((this.GetCustomerWithCardnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerWithCardnoCompleted(this, new GetCustomerWithCardnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/DelCustomers", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DelCustomers(string authKey, string ids) {
            object[] results = this.Invoke("DelCustomers", new object[] {
                        authKey,
                        ids});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DelCustomersAsync(string authKey, string ids) {
            this.DelCustomersAsync(authKey, ids, null);
        }
        
        /// <remarks/>
        public void DelCustomersAsync(string authKey, string ids, object userState) {
            if ((this.DelCustomersOperationCompleted == null)) {
                this.DelCustomersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelCustomersOperationCompleted);
            }
            this.InvokeAsync("DelCustomers", new object[] {
                        authKey,
                        ids}, this.DelCustomersOperationCompleted, userState);
        }
        
        private void OnDelCustomersOperationCompleted(object arg) {
            if ((this.DelCustomersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelCustomersCompleted(this, new DelCustomersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustSales", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustSales(string authKey, string custID, string branchID) {
            object[] results = this.Invoke("GetCustSales", new object[] {
                        authKey,
                        custID,
                        branchID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustSalesAsync(string authKey, string custID, string branchID) {
            this.GetCustSalesAsync(authKey, custID, branchID, null);
        }
        
        /// <remarks/>
        public void GetCustSalesAsync(string authKey, string custID, string branchID, object userState) {
            if ((this.GetCustSalesOperationCompleted == null)) {
                this.GetCustSalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustSalesOperationCompleted);
            }
            this.InvokeAsync("GetCustSales", new object[] {
                        authKey,
                        custID,
                        branchID}, this.GetCustSalesOperationCompleted, userState);
        }
        
        private void OnGetCustSalesOperationCompleted(object arg) {
            if ((this.GetCustSalesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustSalesCompleted(this, new GetCustSalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustSalesDetail", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustSalesDetail(string authKey, string branchID, string calcID) {
            object[] results = this.Invoke("GetCustSalesDetail", new object[] {
                        authKey,
                        branchID,
                        calcID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustSalesDetailAsync(string authKey, string branchID, string calcID) {
            this.GetCustSalesDetailAsync(authKey, branchID, calcID, null);
        }
        
        /// <remarks/>
        public void GetCustSalesDetailAsync(string authKey, string branchID, string calcID, object userState) {
            if ((this.GetCustSalesDetailOperationCompleted == null)) {
                this.GetCustSalesDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustSalesDetailOperationCompleted);
            }
            this.InvokeAsync("GetCustSalesDetail", new object[] {
                        authKey,
                        branchID,
                        calcID}, this.GetCustSalesDetailOperationCompleted, userState);
        }
        
        private void OnGetCustSalesDetailOperationCompleted(object arg) {
            if ((this.GetCustSalesDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustSalesDetailCompleted(this, new GetCustSalesDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustPreferGroup", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustPreferGroup(string authKey, string custID) {
            object[] results = this.Invoke("GetCustPreferGroup", new object[] {
                        authKey,
                        custID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustPreferGroupAsync(string authKey, string custID) {
            this.GetCustPreferGroupAsync(authKey, custID, null);
        }
        
        /// <remarks/>
        public void GetCustPreferGroupAsync(string authKey, string custID, object userState) {
            if ((this.GetCustPreferGroupOperationCompleted == null)) {
                this.GetCustPreferGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustPreferGroupOperationCompleted);
            }
            this.InvokeAsync("GetCustPreferGroup", new object[] {
                        authKey,
                        custID}, this.GetCustPreferGroupOperationCompleted, userState);
        }
        
        private void OnGetCustPreferGroupOperationCompleted(object arg) {
            if ((this.GetCustPreferGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustPreferGroupCompleted(this, new GetCustPreferGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustPreferMenu", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustPreferMenu(string authKey, string custID, string grpCode) {
            object[] results = this.Invoke("GetCustPreferMenu", new object[] {
                        authKey,
                        custID,
                        grpCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustPreferMenuAsync(string authKey, string custID, string grpCode) {
            this.GetCustPreferMenuAsync(authKey, custID, grpCode, null);
        }
        
        /// <remarks/>
        public void GetCustPreferMenuAsync(string authKey, string custID, string grpCode, object userState) {
            if ((this.GetCustPreferMenuOperationCompleted == null)) {
                this.GetCustPreferMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustPreferMenuOperationCompleted);
            }
            this.InvokeAsync("GetCustPreferMenu", new object[] {
                        authKey,
                        custID,
                        grpCode}, this.GetCustPreferMenuOperationCompleted, userState);
        }
        
        private void OnGetCustPreferMenuOperationCompleted(object arg) {
            if ((this.GetCustPreferMenuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustPreferMenuCompleted(this, new GetCustPreferMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustPoint", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustPoint(string authKey, string custID, string branchID) {
            object[] results = this.Invoke("GetCustPoint", new object[] {
                        authKey,
                        custID,
                        branchID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustPointAsync(string authKey, string custID, string branchID) {
            this.GetCustPointAsync(authKey, custID, branchID, null);
        }
        
        /// <remarks/>
        public void GetCustPointAsync(string authKey, string custID, string branchID, object userState) {
            if ((this.GetCustPointOperationCompleted == null)) {
                this.GetCustPointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustPointOperationCompleted);
            }
            this.InvokeAsync("GetCustPoint", new object[] {
                        authKey,
                        custID,
                        branchID}, this.GetCustPointOperationCompleted, userState);
        }
        
        private void OnGetCustPointOperationCompleted(object arg) {
            if ((this.GetCustPointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustPointCompleted(this, new GetCustPointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetCustPoint", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetCustPoint(string authKey, string custID, string entDate, string pointType, double pointAmount, string staffID, string branchID) {
            object[] results = this.Invoke("SetCustPoint", new object[] {
                        authKey,
                        custID,
                        entDate,
                        pointType,
                        pointAmount,
                        staffID,
                        branchID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustPointAsync(string authKey, string custID, string entDate, string pointType, double pointAmount, string staffID, string branchID) {
            this.SetCustPointAsync(authKey, custID, entDate, pointType, pointAmount, staffID, branchID, null);
        }
        
        /// <remarks/>
        public void SetCustPointAsync(string authKey, string custID, string entDate, string pointType, double pointAmount, string staffID, string branchID, object userState) {
            if ((this.SetCustPointOperationCompleted == null)) {
                this.SetCustPointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustPointOperationCompleted);
            }
            this.InvokeAsync("SetCustPoint", new object[] {
                        authKey,
                        custID,
                        entDate,
                        pointType,
                        pointAmount,
                        staffID,
                        branchID}, this.SetCustPointOperationCompleted, userState);
        }
        
        private void OnSetCustPointOperationCompleted(object arg) {
            if ((this.SetCustPointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustPointCompleted(this, new SetCustPointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetCustTrust", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetCustTrust(string authKey, string custID, string entDate, string trustType, double trustAmount, string staffID, string branchID, long calcID) {
            object[] results = this.Invoke("SetCustTrust", new object[] {
                        authKey,
                        custID,
                        entDate,
                        trustType,
                        trustAmount,
                        staffID,
                        branchID,
                        calcID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustTrustAsync(string authKey, string custID, string entDate, string trustType, double trustAmount, string staffID, string branchID, long calcID) {
            this.SetCustTrustAsync(authKey, custID, entDate, trustType, trustAmount, staffID, branchID, calcID, null);
        }
        
        /// <remarks/>
        public void SetCustTrustAsync(string authKey, string custID, string entDate, string trustType, double trustAmount, string staffID, string branchID, long calcID, object userState) {
            if ((this.SetCustTrustOperationCompleted == null)) {
                this.SetCustTrustOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustTrustOperationCompleted);
            }
            this.InvokeAsync("SetCustTrust", new object[] {
                        authKey,
                        custID,
                        entDate,
                        trustType,
                        trustAmount,
                        staffID,
                        branchID,
                        calcID}, this.SetCustTrustOperationCompleted, userState);
        }
        
        private void OnSetCustTrustOperationCompleted(object arg) {
            if ((this.SetCustTrustCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustTrustCompleted(this, new SetCustTrustCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetDeliveryInfo", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDeliveryInfo(string authKey, string branchID, long calcID) {
            object[] results = this.Invoke("GetDeliveryInfo", new object[] {
                        authKey,
                        branchID,
                        calcID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDeliveryInfoAsync(string authKey, string branchID, long calcID) {
            this.GetDeliveryInfoAsync(authKey, branchID, calcID, null);
        }
        
        /// <remarks/>
        public void GetDeliveryInfoAsync(string authKey, string branchID, long calcID, object userState) {
            if ((this.GetDeliveryInfoOperationCompleted == null)) {
                this.GetDeliveryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryInfoOperationCompleted);
            }
            this.InvokeAsync("GetDeliveryInfo", new object[] {
                        authKey,
                        branchID,
                        calcID}, this.GetDeliveryInfoOperationCompleted, userState);
        }
        
        private void OnGetDeliveryInfoOperationCompleted(object arg) {
            if ((this.GetDeliveryInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryInfoCompleted(this, new GetDeliveryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCalcedInfo", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCalcedInfo(string authKey, string branchID, long calcID) {
            object[] results = this.Invoke("GetCalcedInfo", new object[] {
                        authKey,
                        branchID,
                        calcID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCalcedInfoAsync(string authKey, string branchID, long calcID) {
            this.GetCalcedInfoAsync(authKey, branchID, calcID, null);
        }
        
        /// <remarks/>
        public void GetCalcedInfoAsync(string authKey, string branchID, long calcID, object userState) {
            if ((this.GetCalcedInfoOperationCompleted == null)) {
                this.GetCalcedInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCalcedInfoOperationCompleted);
            }
            this.InvokeAsync("GetCalcedInfo", new object[] {
                        authKey,
                        branchID,
                        calcID}, this.GetCalcedInfoOperationCompleted, userState);
        }
        
        private void OnGetCalcedInfoOperationCompleted(object arg) {
            if ((this.GetCalcedInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCalcedInfoCompleted(this, new GetCalcedInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomerSalesCount", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetCustomerSalesCount(string authKey, string custID, string branchID) {
            object[] results = this.Invoke("GetCustomerSalesCount", new object[] {
                        authKey,
                        custID,
                        branchID});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerSalesCountAsync(string authKey, string custID, string branchID) {
            this.GetCustomerSalesCountAsync(authKey, custID, branchID, null);
        }
        
        /// <remarks/>
        public void GetCustomerSalesCountAsync(string authKey, string custID, string branchID, object userState) {
            if ((this.GetCustomerSalesCountOperationCompleted == null)) {
                this.GetCustomerSalesCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerSalesCountOperationCompleted);
            }
            this.InvokeAsync("GetCustomerSalesCount", new object[] {
                        authKey,
                        custID,
                        branchID}, this.GetCustomerSalesCountOperationCompleted, userState);
        }
        
        private void OnGetCustomerSalesCountOperationCompleted(object arg) {
            if ((this.GetCustomerSalesCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerSalesCountCompleted(this, new GetCustomerSalesCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomerSalesList", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomerSalesList(string authKey, string custID, string branchID, int rowCountOfPage, int pageNum) {
            object[] results = this.Invoke("GetCustomerSalesList", new object[] {
                        authKey,
                        custID,
                        branchID,
                        rowCountOfPage,
                        pageNum});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerSalesListAsync(string authKey, string custID, string branchID, int rowCountOfPage, int pageNum) {
            this.GetCustomerSalesListAsync(authKey, custID, branchID, rowCountOfPage, pageNum, null);
        }
        
        /// <remarks/>
        public void GetCustomerSalesListAsync(string authKey, string custID, string branchID, int rowCountOfPage, int pageNum, object userState) {
            if ((this.GetCustomerSalesListOperationCompleted == null)) {
                this.GetCustomerSalesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerSalesListOperationCompleted);
            }
            this.InvokeAsync("GetCustomerSalesList", new object[] {
                        authKey,
                        custID,
                        branchID,
                        rowCountOfPage,
                        pageNum}, this.GetCustomerSalesListOperationCompleted, userState);
        }
        
        private void OnGetCustomerSalesListOperationCompleted(object arg) {
            if ((this.GetCustomerSalesListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerSalesListCompleted(this, new GetCustomerSalesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomerCountWithCondition", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetCustomerCountWithCondition(string authKey, string findType, string findStr) {
            object[] results = this.Invoke("GetCustomerCountWithCondition", new object[] {
                        authKey,
                        findType,
                        findStr});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerCountWithConditionAsync(string authKey, string findType, string findStr) {
            this.GetCustomerCountWithConditionAsync(authKey, findType, findStr, null);
        }
        
        /// <remarks/>
        public void GetCustomerCountWithConditionAsync(string authKey, string findType, string findStr, object userState) {
            if ((this.GetCustomerCountWithConditionOperationCompleted == null)) {
                this.GetCustomerCountWithConditionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerCountWithConditionOperationCompleted);
            }
            this.InvokeAsync("GetCustomerCountWithCondition", new object[] {
                        authKey,
                        findType,
                        findStr}, this.GetCustomerCountWithConditionOperationCompleted, userState);
        }
        
        private void OnGetCustomerCountWithConditionOperationCompleted(object arg) {
            if ((this.GetCustomerCountWithConditionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerCountWithConditionCompleted(this, new GetCustomerCountWithConditionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomerWithCondition", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomerWithCondition(string authKey, string findType, string findStr) {
            object[] results = this.Invoke("GetCustomerWithCondition", new object[] {
                        authKey,
                        findType,
                        findStr});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerWithConditionAsync(string authKey, string findType, string findStr) {
            this.GetCustomerWithConditionAsync(authKey, findType, findStr, null);
        }
        
        /// <remarks/>
        public void GetCustomerWithConditionAsync(string authKey, string findType, string findStr, object userState) {
            if ((this.GetCustomerWithConditionOperationCompleted == null)) {
                this.GetCustomerWithConditionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerWithConditionOperationCompleted);
            }
            this.InvokeAsync("GetCustomerWithCondition", new object[] {
                        authKey,
                        findType,
                        findStr}, this.GetCustomerWithConditionOperationCompleted, userState);
        }
        
        private void OnGetCustomerWithConditionOperationCompleted(object arg) {
            if ((this.GetCustomerWithConditionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerWithConditionCompleted(this, new GetCustomerWithConditionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomerWithCondition2", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomerWithCondition2(string authKey, string findType, string findStr, int rowCountOfPage, int pageNum) {
            object[] results = this.Invoke("GetCustomerWithCondition2", new object[] {
                        authKey,
                        findType,
                        findStr,
                        rowCountOfPage,
                        pageNum});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerWithCondition2Async(string authKey, string findType, string findStr, int rowCountOfPage, int pageNum) {
            this.GetCustomerWithCondition2Async(authKey, findType, findStr, rowCountOfPage, pageNum, null);
        }
        
        /// <remarks/>
        public void GetCustomerWithCondition2Async(string authKey, string findType, string findStr, int rowCountOfPage, int pageNum, object userState) {
            if ((this.GetCustomerWithCondition2OperationCompleted == null)) {
                this.GetCustomerWithCondition2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerWithCondition2OperationCompleted);
            }
            this.InvokeAsync("GetCustomerWithCondition2", new object[] {
                        authKey,
                        findType,
                        findStr,
                        rowCountOfPage,
                        pageNum}, this.GetCustomerWithCondition2OperationCompleted, userState);
        }
        
        private void OnGetCustomerWithCondition2OperationCompleted(object arg) {
            if ((this.GetCustomerWithCondition2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerWithCondition2Completed(this, new GetCustomerWithCondition2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetStoreSalesData", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetStoreSalesData(string bizNo, string aspBrcId, string data) {
            object[] results = this.Invoke("SetStoreSalesData", new object[] {
                        bizNo,
                        aspBrcId,
                        data});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetStoreSalesDataAsync(string bizNo, string aspBrcId, string data) {
            this.SetStoreSalesDataAsync(bizNo, aspBrcId, data, null);
        }
        
        /// <remarks/>
        public void SetStoreSalesDataAsync(string bizNo, string aspBrcId, string data, object userState) {
            if ((this.SetStoreSalesDataOperationCompleted == null)) {
                this.SetStoreSalesDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetStoreSalesDataOperationCompleted);
            }
            this.InvokeAsync("SetStoreSalesData", new object[] {
                        bizNo,
                        aspBrcId,
                        data}, this.SetStoreSalesDataOperationCompleted, userState);
        }
        
        private void OnSetStoreSalesDataOperationCompleted(object arg) {
            if ((this.SetStoreSalesDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetStoreSalesDataCompleted(this, new SetStoreSalesDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetStoreSalesData", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStoreSalesData(string strCode, string aspLogId, string aspLogPwd) {
            object[] results = this.Invoke("GetStoreSalesData", new object[] {
                        strCode,
                        aspLogId,
                        aspLogPwd});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetStoreSalesDataAsync(string strCode, string aspLogId, string aspLogPwd) {
            this.GetStoreSalesDataAsync(strCode, aspLogId, aspLogPwd, null);
        }
        
        /// <remarks/>
        public void GetStoreSalesDataAsync(string strCode, string aspLogId, string aspLogPwd, object userState) {
            if ((this.GetStoreSalesDataOperationCompleted == null)) {
                this.GetStoreSalesDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreSalesDataOperationCompleted);
            }
            this.InvokeAsync("GetStoreSalesData", new object[] {
                        strCode,
                        aspLogId,
                        aspLogPwd}, this.GetStoreSalesDataOperationCompleted, userState);
        }
        
        private void OnGetStoreSalesDataOperationCompleted(object arg) {
            if ((this.GetStoreSalesDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStoreSalesDataCompleted(this, new GetStoreSalesDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/CheckStoreCode", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckStoreCode(string strCode, ref string strName) {
            object[] results = this.Invoke("CheckStoreCode", new object[] {
                        strCode,
                        strName});
            strName = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckStoreCodeAsync(string strCode, string strName) {
            this.CheckStoreCodeAsync(strCode, strName, null);
        }
        
        /// <remarks/>
        public void CheckStoreCodeAsync(string strCode, string strName, object userState) {
            if ((this.CheckStoreCodeOperationCompleted == null)) {
                this.CheckStoreCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckStoreCodeOperationCompleted);
            }
            this.InvokeAsync("CheckStoreCode", new object[] {
                        strCode,
                        strName}, this.CheckStoreCodeOperationCompleted, userState);
        }
        
        private void OnCheckStoreCodeOperationCompleted(object arg) {
            if ((this.CheckStoreCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckStoreCodeCompleted(this, new CheckStoreCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetCustomers2", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetCustomers2(string authKey, string customers) {
            object[] results = this.Invoke("SetCustomers2", new object[] {
                        authKey,
                        customers});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustomers2Async(string authKey, string customers) {
            this.SetCustomers2Async(authKey, customers, null);
        }
        
        /// <remarks/>
        public void SetCustomers2Async(string authKey, string customers, object userState) {
            if ((this.SetCustomers2OperationCompleted == null)) {
                this.SetCustomers2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustomers2OperationCompleted);
            }
            this.InvokeAsync("SetCustomers2", new object[] {
                        authKey,
                        customers}, this.SetCustomers2OperationCompleted, userState);
        }
        
        private void OnSetCustomers2OperationCompleted(object arg) {
            if ((this.SetCustomers2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustomers2Completed(this, new SetCustomers2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetCustPoint2", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetCustPoint2(string authKey, string custID, string ptType, long point, string ptDate, long amount, string matId, string brcId, string calcId) {
            object[] results = this.Invoke("SetCustPoint2", new object[] {
                        authKey,
                        custID,
                        ptType,
                        point,
                        ptDate,
                        amount,
                        matId,
                        brcId,
                        calcId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustPoint2Async(string authKey, string custID, string ptType, long point, string ptDate, long amount, string matId, string brcId, string calcId) {
            this.SetCustPoint2Async(authKey, custID, ptType, point, ptDate, amount, matId, brcId, calcId, null);
        }
        
        /// <remarks/>
        public void SetCustPoint2Async(string authKey, string custID, string ptType, long point, string ptDate, long amount, string matId, string brcId, string calcId, object userState) {
            if ((this.SetCustPoint2OperationCompleted == null)) {
                this.SetCustPoint2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustPoint2OperationCompleted);
            }
            this.InvokeAsync("SetCustPoint2", new object[] {
                        authKey,
                        custID,
                        ptType,
                        point,
                        ptDate,
                        amount,
                        matId,
                        brcId,
                        calcId}, this.SetCustPoint2OperationCompleted, userState);
        }
        
        private void OnSetCustPoint2OperationCompleted(object arg) {
            if ((this.SetCustPoint2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustPoint2Completed(this, new SetCustPoint2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/CancelCustPoint", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CancelCustPoint(string authKey, string custID, string ptDate, string matId, string brcId, string calcId) {
            object[] results = this.Invoke("CancelCustPoint", new object[] {
                        authKey,
                        custID,
                        ptDate,
                        matId,
                        brcId,
                        calcId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CancelCustPointAsync(string authKey, string custID, string ptDate, string matId, string brcId, string calcId) {
            this.CancelCustPointAsync(authKey, custID, ptDate, matId, brcId, calcId, null);
        }
        
        /// <remarks/>
        public void CancelCustPointAsync(string authKey, string custID, string ptDate, string matId, string brcId, string calcId, object userState) {
            if ((this.CancelCustPointOperationCompleted == null)) {
                this.CancelCustPointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelCustPointOperationCompleted);
            }
            this.InvokeAsync("CancelCustPoint", new object[] {
                        authKey,
                        custID,
                        ptDate,
                        matId,
                        brcId,
                        calcId}, this.CancelCustPointOperationCompleted, userState);
        }
        
        private void OnCancelCustPointOperationCompleted(object arg) {
            if ((this.CancelCustPointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelCustPointCompleted(this, new CancelCustPointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetVisorInfo", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVisorInfo(string authKey, string visId, string cardNo, string brcId) {
            object[] results = this.Invoke("GetVisorInfo", new object[] {
                        authKey,
                        visId,
                        cardNo,
                        brcId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetVisorInfoAsync(string authKey, string visId, string cardNo, string brcId) {
            this.GetVisorInfoAsync(authKey, visId, cardNo, brcId, null);
        }
        
        /// <remarks/>
        public void GetVisorInfoAsync(string authKey, string visId, string cardNo, string brcId, object userState) {
            if ((this.GetVisorInfoOperationCompleted == null)) {
                this.GetVisorInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVisorInfoOperationCompleted);
            }
            this.InvokeAsync("GetVisorInfo", new object[] {
                        authKey,
                        visId,
                        cardNo,
                        brcId}, this.GetVisorInfoOperationCompleted, userState);
        }
        
        private void OnGetVisorInfoOperationCompleted(object arg) {
            if ((this.GetVisorInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVisorInfoCompleted(this, new GetVisorInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetVisorCheckIn", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetVisorCheckIn(string authKey, string visId, string cardNo, string brcId, string pwd, int chkType, string content) {
            object[] results = this.Invoke("SetVisorCheckIn", new object[] {
                        authKey,
                        visId,
                        cardNo,
                        brcId,
                        pwd,
                        chkType,
                        content});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetVisorCheckInAsync(string authKey, string visId, string cardNo, string brcId, string pwd, int chkType, string content) {
            this.SetVisorCheckInAsync(authKey, visId, cardNo, brcId, pwd, chkType, content, null);
        }
        
        /// <remarks/>
        public void SetVisorCheckInAsync(string authKey, string visId, string cardNo, string brcId, string pwd, int chkType, string content, object userState) {
            if ((this.SetVisorCheckInOperationCompleted == null)) {
                this.SetVisorCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetVisorCheckInOperationCompleted);
            }
            this.InvokeAsync("SetVisorCheckIn", new object[] {
                        authKey,
                        visId,
                        cardNo,
                        brcId,
                        pwd,
                        chkType,
                        content}, this.SetVisorCheckInOperationCompleted, userState);
        }
        
        private void OnSetVisorCheckInOperationCompleted(object arg) {
            if ((this.SetVisorCheckInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetVisorCheckInCompleted(this, new SetVisorCheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/UseGiftiShow", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UseGiftiShow(string authKey, string coupNo, string brcId, long calcID, string calcDate, long price, string mnuCode, string admNo) {
            object[] results = this.Invoke("UseGiftiShow", new object[] {
                        authKey,
                        coupNo,
                        brcId,
                        calcID,
                        calcDate,
                        price,
                        mnuCode,
                        admNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UseGiftiShowAsync(string authKey, string coupNo, string brcId, long calcID, string calcDate, long price, string mnuCode, string admNo) {
            this.UseGiftiShowAsync(authKey, coupNo, brcId, calcID, calcDate, price, mnuCode, admNo, null);
        }
        
        /// <remarks/>
        public void UseGiftiShowAsync(string authKey, string coupNo, string brcId, long calcID, string calcDate, long price, string mnuCode, string admNo, object userState) {
            if ((this.UseGiftiShowOperationCompleted == null)) {
                this.UseGiftiShowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUseGiftiShowOperationCompleted);
            }
            this.InvokeAsync("UseGiftiShow", new object[] {
                        authKey,
                        coupNo,
                        brcId,
                        calcID,
                        calcDate,
                        price,
                        mnuCode,
                        admNo}, this.UseGiftiShowOperationCompleted, userState);
        }
        
        private void OnUseGiftiShowOperationCompleted(object arg) {
            if ((this.UseGiftiShowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UseGiftiShowCompleted(this, new UseGiftiShowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/UseGiftiShow2", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UseGiftiShow2(string authKey, string coupNo, string brcId, long calcID, string calcDate, long price, string mnuCode, string admNo, string desc) {
            object[] results = this.Invoke("UseGiftiShow2", new object[] {
                        authKey,
                        coupNo,
                        brcId,
                        calcID,
                        calcDate,
                        price,
                        mnuCode,
                        admNo,
                        desc});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UseGiftiShow2Async(string authKey, string coupNo, string brcId, long calcID, string calcDate, long price, string mnuCode, string admNo, string desc) {
            this.UseGiftiShow2Async(authKey, coupNo, brcId, calcID, calcDate, price, mnuCode, admNo, desc, null);
        }
        
        /// <remarks/>
        public void UseGiftiShow2Async(string authKey, string coupNo, string brcId, long calcID, string calcDate, long price, string mnuCode, string admNo, string desc, object userState) {
            if ((this.UseGiftiShow2OperationCompleted == null)) {
                this.UseGiftiShow2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUseGiftiShow2OperationCompleted);
            }
            this.InvokeAsync("UseGiftiShow2", new object[] {
                        authKey,
                        coupNo,
                        brcId,
                        calcID,
                        calcDate,
                        price,
                        mnuCode,
                        admNo,
                        desc}, this.UseGiftiShow2OperationCompleted, userState);
        }
        
        private void OnUseGiftiShow2OperationCompleted(object arg) {
            if ((this.UseGiftiShow2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UseGiftiShow2Completed(this, new UseGiftiShow2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/CancelGiftiShow", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CancelGiftiShow(string authKey, string coupNo) {
            object[] results = this.Invoke("CancelGiftiShow", new object[] {
                        authKey,
                        coupNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CancelGiftiShowAsync(string authKey, string coupNo) {
            this.CancelGiftiShowAsync(authKey, coupNo, null);
        }
        
        /// <remarks/>
        public void CancelGiftiShowAsync(string authKey, string coupNo, object userState) {
            if ((this.CancelGiftiShowOperationCompleted == null)) {
                this.CancelGiftiShowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelGiftiShowOperationCompleted);
            }
            this.InvokeAsync("CancelGiftiShow", new object[] {
                        authKey,
                        coupNo}, this.CancelGiftiShowOperationCompleted, userState);
        }
        
        private void OnCancelGiftiShowOperationCompleted(object arg) {
            if ((this.CancelGiftiShowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelGiftiShowCompleted(this, new CancelGiftiShowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/CancelGiftiShow2", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CancelGiftiShow2(string authKey, string coupNo, string admNo) {
            object[] results = this.Invoke("CancelGiftiShow2", new object[] {
                        authKey,
                        coupNo,
                        admNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CancelGiftiShow2Async(string authKey, string coupNo, string admNo) {
            this.CancelGiftiShow2Async(authKey, coupNo, admNo, null);
        }
        
        /// <remarks/>
        public void CancelGiftiShow2Async(string authKey, string coupNo, string admNo, object userState) {
            if ((this.CancelGiftiShow2OperationCompleted == null)) {
                this.CancelGiftiShow2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelGiftiShow2OperationCompleted);
            }
            this.InvokeAsync("CancelGiftiShow2", new object[] {
                        authKey,
                        coupNo,
                        admNo}, this.CancelGiftiShow2OperationCompleted, userState);
        }
        
        private void OnCancelGiftiShow2OperationCompleted(object arg) {
            if ((this.CancelGiftiShow2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelGiftiShow2Completed(this, new CancelGiftiShow2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetRecalcInfo", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetRecalcInfo(string authKey, string branchID, long calcID, string recalcDate) {
            object[] results = this.Invoke("SetRecalcInfo", new object[] {
                        authKey,
                        branchID,
                        calcID,
                        recalcDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetRecalcInfoAsync(string authKey, string branchID, long calcID, string recalcDate) {
            this.SetRecalcInfoAsync(authKey, branchID, calcID, recalcDate, null);
        }
        
        /// <remarks/>
        public void SetRecalcInfoAsync(string authKey, string branchID, long calcID, string recalcDate, object userState) {
            if ((this.SetRecalcInfoOperationCompleted == null)) {
                this.SetRecalcInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRecalcInfoOperationCompleted);
            }
            this.InvokeAsync("SetRecalcInfo", new object[] {
                        authKey,
                        branchID,
                        calcID,
                        recalcDate}, this.SetRecalcInfoOperationCompleted, userState);
        }
        
        private void OnSetRecalcInfoOperationCompleted(object arg) {
            if ((this.SetRecalcInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetRecalcInfoCompleted(this, new SetRecalcInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetMateAttends", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMateAttends(string authKey, string mateAtds) {
            object[] results = this.Invoke("SetMateAttends", new object[] {
                        authKey,
                        mateAtds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetMateAttendsAsync(string authKey, string mateAtds) {
            this.SetMateAttendsAsync(authKey, mateAtds, null);
        }
        
        /// <remarks/>
        public void SetMateAttendsAsync(string authKey, string mateAtds, object userState) {
            if ((this.SetMateAttendsOperationCompleted == null)) {
                this.SetMateAttendsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMateAttendsOperationCompleted);
            }
            this.InvokeAsync("SetMateAttends", new object[] {
                        authKey,
                        mateAtds}, this.SetMateAttendsOperationCompleted, userState);
        }
        
        private void OnSetMateAttendsOperationCompleted(object arg) {
            if ((this.SetMateAttendsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMateAttendsCompleted(this, new SetMateAttendsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetCustomerPointDate_3", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomerPointDate_3(string authKey, string brcId) {
            object[] results = this.Invoke("GetCustomerPointDate_3", new object[] {
                        authKey,
                        brcId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerPointDate_3Async(string authKey, string brcId) {
            this.GetCustomerPointDate_3Async(authKey, brcId, null);
        }
        
        /// <remarks/>
        public void GetCustomerPointDate_3Async(string authKey, string brcId, object userState) {
            if ((this.GetCustomerPointDate_3OperationCompleted == null)) {
                this.GetCustomerPointDate_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerPointDate_3OperationCompleted);
            }
            this.InvokeAsync("GetCustomerPointDate_3", new object[] {
                        authKey,
                        brcId}, this.GetCustomerPointDate_3OperationCompleted, userState);
        }
        
        private void OnGetCustomerPointDate_3OperationCompleted(object arg) {
            if ((this.GetCustomerPointDate_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerPointDate_3Completed(this, new GetCustomerPointDate_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetCustomerPoint_3", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetCustomerPoint_3(string authKey, string packet) {
            object[] results = this.Invoke("SetCustomerPoint_3", new object[] {
                        authKey,
                        packet});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustomerPoint_3Async(string authKey, string packet) {
            this.SetCustomerPoint_3Async(authKey, packet, null);
        }
        
        /// <remarks/>
        public void SetCustomerPoint_3Async(string authKey, string packet, object userState) {
            if ((this.SetCustomerPoint_3OperationCompleted == null)) {
                this.SetCustomerPoint_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustomerPoint_3OperationCompleted);
            }
            this.InvokeAsync("SetCustomerPoint_3", new object[] {
                        authKey,
                        packet}, this.SetCustomerPoint_3OperationCompleted, userState);
        }
        
        private void OnSetCustomerPoint_3OperationCompleted(object arg) {
            if ((this.SetCustomerPoint_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustomerPoint_3Completed(this, new SetCustomerPoint_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/GetMallGroupCode", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMallGroupCode(string authKey, string brcId) {
            object[] results = this.Invoke("GetMallGroupCode", new object[] {
                        authKey,
                        brcId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMallGroupCodeAsync(string authKey, string brcId) {
            this.GetMallGroupCodeAsync(authKey, brcId, null);
        }
        
        /// <remarks/>
        public void GetMallGroupCodeAsync(string authKey, string brcId, object userState) {
            if ((this.GetMallGroupCodeOperationCompleted == null)) {
                this.GetMallGroupCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMallGroupCodeOperationCompleted);
            }
            this.InvokeAsync("GetMallGroupCode", new object[] {
                        authKey,
                        brcId}, this.GetMallGroupCodeOperationCompleted, userState);
        }
        
        private void OnGetMallGroupCodeOperationCompleted(object arg) {
            if ((this.GetMallGroupCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMallGroupCodeCompleted(this, new GetMallGroupCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posdata.example/posws/SetMallOrder", RequestNamespace="http://posdata.example/posws", ResponseNamespace="http://posdata.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMallOrder(string authKey, string brcId, string packet) {
            object[] results = this.Invoke("SetMallOrder", new object[] {
                        authKey,
                        brcId,
                        packet});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetMallOrderAsync(string authKey, string brcId, string packet) {
            this.SetMallOrderAsync(authKey, brcId, packet, null);
        }
        
        /// <remarks/>
        public void SetMallOrderAsync(string authKey, string brcId, string packet, object userState) {
            if ((this.SetMallOrderOperationCompleted == null)) {
                this.SetMallOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMallOrderOperationCompleted);
            }
            this.InvokeAsync("SetMallOrder", new object[] {
                        authKey,
                        brcId,
                        packet}, this.SetMallOrderOperationCompleted, userState);
        }
        
        private void OnSetMallOrderOperationCompleted(object arg) {
            if ((this.SetMallOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMallOrderCompleted(this, new SetMallOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    public delegate void CancelCustPointCompletedEventHandler(object sender, CancelCustPointCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CancelCustPointCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CancelCustPointCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void CancelGiftiShowCompletedEventHandler(object sender, CancelGiftiShowCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CancelGiftiShowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CancelGiftiShowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void CancelGiftiShow2CompletedEventHandler(object sender, CancelGiftiShow2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CancelGiftiShow2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CancelGiftiShow2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void CheckCustomerCompletedEventHandler(object sender, CheckCustomerCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void CheckStoreCodeCompletedEventHandler(object sender, CheckStoreCodeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckStoreCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckStoreCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string strName {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void DelCustPhonesCompletedEventHandler(object sender, DelCustPhonesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DelCustPhonesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DelCustPhonesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void DelCustomersCompletedEventHandler(object sender, DelCustomersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DelCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DelCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void DeleteInvOrderCompletedEventHandler(object sender, DeleteInvOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteInvOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteInvOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetCalcedInfoCompletedEventHandler(object sender, GetCalcedInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCalcedInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCalcedInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustPhoneListCompletedEventHandler(object sender, GetCustPhoneListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustPhoneListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustPhoneListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustPointCompletedEventHandler(object sender, GetCustPointCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustPointCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustPointCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustPreferGroupCompletedEventHandler(object sender, GetCustPreferGroupCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustPreferGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustPreferGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustPreferMenuCompletedEventHandler(object sender, GetCustPreferMenuCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustPreferMenuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustPreferMenuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustSalesCompletedEventHandler(object sender, GetCustSalesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustSalesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustSalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustSalesDetailCompletedEventHandler(object sender, GetCustSalesDetailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustSalesDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustSalesDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerCompletedEventHandler(object sender, GetCustomerCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerCountCompletedEventHandler(object sender, GetCustomerCountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerCountWithConditionCompletedEventHandler(object sender, GetCustomerCountWithConditionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerCountWithConditionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerCountWithConditionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerListCompletedEventHandler(object sender, GetCustomerListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerMaxDateCompletedEventHandler(object sender, GetCustomerMaxDateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerMaxDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerMaxDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerPointDate_3CompletedEventHandler(object sender, GetCustomerPointDate_3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerPointDate_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerPointDate_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerSalesCountCompletedEventHandler(object sender, GetCustomerSalesCountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerSalesCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerSalesCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerSalesListCompletedEventHandler(object sender, GetCustomerSalesListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerSalesListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerSalesListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerWithCardnoCompletedEventHandler(object sender, GetCustomerWithCardnoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerWithCardnoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerWithCardnoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerWithConditionCompletedEventHandler(object sender, GetCustomerWithConditionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerWithConditionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerWithConditionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetCustomerWithCondition2CompletedEventHandler(object sender, GetCustomerWithCondition2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerWithCondition2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerWithCondition2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetDeliveryInfoCompletedEventHandler(object sender, GetDeliveryInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDeliveryInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDeliveryInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetInvOrderDateCompletedEventHandler(object sender, GetInvOrderDateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInvOrderDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInvOrderDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetInvOrderDetailListCompletedEventHandler(object sender, GetInvOrderDetailListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInvOrderDetailListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInvOrderDetailListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetInvOrderListCompletedEventHandler(object sender, GetInvOrderListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInvOrderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInvOrderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetMallGroupCodeCompletedEventHandler(object sender, GetMallGroupCodeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetMaxCustIDCompletedEventHandler(object sender, GetMaxCustIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMaxCustIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxCustIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetStoreSalesDataCompletedEventHandler(object sender, GetStoreSalesDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStoreSalesDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStoreSalesDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetVisorInfoCompletedEventHandler(object sender, GetVisorInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVisorInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVisorInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void ModifyInvOrderCompletedEventHandler(object sender, ModifyInvOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ModifyInvOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ModifyInvOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void NewCustomersCompletedEventHandler(object sender, NewCustomersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NewCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal NewCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetCustPhonesCompletedEventHandler(object sender, SetCustPhonesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCustPhonesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCustPhonesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SetCustPointCompletedEventHandler(object sender, SetCustPointCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCustPointCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCustPointCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetCustPoint2CompletedEventHandler(object sender, SetCustPoint2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCustPoint2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCustPoint2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetCustTrustCompletedEventHandler(object sender, SetCustTrustCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCustTrustCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCustTrustCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetCustomerPoint_3CompletedEventHandler(object sender, SetCustomerPoint_3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCustomerPoint_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCustomerPoint_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetCustomersCompletedEventHandler(object sender, SetCustomersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetCustomers2CompletedEventHandler(object sender, SetCustomers2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCustomers2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCustomers2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetInvOrderCompletedEventHandler(object sender, SetInvOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetInvOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetInvOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetInvOrderStateCompletedEventHandler(object sender, SetInvOrderStateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetInvOrderStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetInvOrderStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SetMallOrderCompletedEventHandler(object sender, SetMallOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SetMateAttendsCompletedEventHandler(object sender, SetMateAttendsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMateAttendsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetMateAttendsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetRecalcInfoCompletedEventHandler(object sender, SetRecalcInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetRecalcInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetRecalcInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetStoreSalesDataCompletedEventHandler(object sender, SetStoreSalesDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetStoreSalesDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetStoreSalesDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetVisorCheckInCompletedEventHandler(object sender, SetVisorCheckInCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetVisorCheckInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetVisorCheckInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void UseGiftiShowCompletedEventHandler(object sender, UseGiftiShowCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UseGiftiShowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UseGiftiShowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void UseGiftiShow2CompletedEventHandler(object sender, UseGiftiShow2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UseGiftiShow2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UseGiftiShow2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

#pragma warning restore 1591
