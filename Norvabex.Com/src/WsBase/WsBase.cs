#pragma warning disable 1591

namespace Norvabex.Com.WsBase {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsBaseSoap", Namespace="http://posservice.example/posws")]
    public class WsBase : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetStuffGroupPrimeOperationCompleted;

        private System.Threading.SendOrPostCallback GetStuffGroupOperationCompleted;

        private System.Threading.SendOrPostCallback GetStuffOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustGradeListOperationCompleted;

        private System.Threading.SendOrPostCallback SetCustGradesOperationCompleted;

        private System.Threading.SendOrPostCallback DelCustGradesOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuGroupListOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuListOperationCompleted;

        private System.Threading.SendOrPostCallback SetBranchMenusOperationCompleted;

        private System.Threading.SendOrPostCallback SetMenusOperationCompleted;

        private System.Threading.SendOrPostCallback SetMenuGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuOptionSubListOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuOptionListOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuSubmenuListOperationCompleted;

        private System.Threading.SendOrPostCallback SetMenuOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback SetMenuSubmenusOperationCompleted;

        private System.Threading.SendOrPostCallback SetOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback SetOptions2OperationCompleted;

        private System.Threading.SendOrPostCallback SetMenuSuboptionsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMenuGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMenusOperationCompleted;

        private System.Threading.SendOrPostCallback GetGroupScreenListOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuScreenListOperationCompleted;

        private System.Threading.SendOrPostCallback GetBizListOperationCompleted;

        private System.Threading.SendOrPostCallback GetBizGroupListOperationCompleted;

        private System.Threading.SendOrPostCallback GetMateMaxDateOperationCompleted;

        private System.Threading.SendOrPostCallback SetMatesOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuList_3OperationCompleted;

        private System.Threading.SendOrPostCallback SetBranchMenus_3OperationCompleted;

        private System.Threading.SendOrPostCallback SetMenus_3OperationCompleted;

        private System.Threading.SendOrPostCallback SetMenuGroups_3OperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMenuGroups_3OperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMenus_3OperationCompleted;

        private System.Threading.SendOrPostCallback GetScreenInfo2OperationCompleted;

        private System.Threading.SendOrPostCallback GetGroupScreenList2OperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuScreenList2OperationCompleted;

        private System.Threading.SendOrPostCallback GetGuideListOperationCompleted;

        private System.Threading.SendOrPostCallback GetPluInfo_3OperationCompleted;

        private System.Threading.SendOrPostCallback GetPlu_3OperationCompleted;

        private System.Threading.SendOrPostCallback GetPluLayout_3OperationCompleted;

        private System.Threading.SendOrPostCallback GetPluDetail_3OperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public WsBase() {
            this.Url = global::Norvabex.Com.Properties.Settings.Default.Norvabex_Com_WsBase_WsBase;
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
        
        public event GetStuffGroupPrimeCompletedEventHandler GetStuffGroupPrimeCompleted;
        
        public event GetStuffGroupCompletedEventHandler GetStuffGroupCompleted;
        
        public event GetStuffCompletedEventHandler GetStuffCompleted;
        
        public event GetCustGradeListCompletedEventHandler GetCustGradeListCompleted;
        
        public event SetCustGradesCompletedEventHandler SetCustGradesCompleted;
        
        public event DelCustGradesCompletedEventHandler DelCustGradesCompleted;
        
        public event GetMenuGroupListCompletedEventHandler GetMenuGroupListCompleted;
        
        public event GetMenuListCompletedEventHandler GetMenuListCompleted;
        
        public event SetBranchMenusCompletedEventHandler SetBranchMenusCompleted;
        
        public event SetMenusCompletedEventHandler SetMenusCompleted;
        
        public event SetMenuGroupsCompletedEventHandler SetMenuGroupsCompleted;
        
        public event GetMenuOptionSubListCompletedEventHandler GetMenuOptionSubListCompleted;
        
        public event GetMenuOptionListCompletedEventHandler GetMenuOptionListCompleted;
        
        public event GetMenuSubmenuListCompletedEventHandler GetMenuSubmenuListCompleted;
        
        public event SetMenuOptionsCompletedEventHandler SetMenuOptionsCompleted;
        
        public event SetMenuSubmenusCompletedEventHandler SetMenuSubmenusCompleted;
        
        public event SetOptionsCompletedEventHandler SetOptionsCompleted;
        
        public event SetOptions2CompletedEventHandler SetOptions2Completed;
        
        public event SetMenuSuboptionsCompletedEventHandler SetMenuSuboptionsCompleted;
        
        public event DeleteMenuGroupsCompletedEventHandler DeleteMenuGroupsCompleted;
        
        public event DeleteMenusCompletedEventHandler DeleteMenusCompleted;
        
        public event GetGroupScreenListCompletedEventHandler GetGroupScreenListCompleted;
        
        public event GetMenuScreenListCompletedEventHandler GetMenuScreenListCompleted;
        
        public event GetBizListCompletedEventHandler GetBizListCompleted;
        
        public event GetBizGroupListCompletedEventHandler GetBizGroupListCompleted;
        
        public event GetMateMaxDateCompletedEventHandler GetMateMaxDateCompleted;
        
        public event SetMatesCompletedEventHandler SetMatesCompleted;
        
        public event GetMenuList_3CompletedEventHandler GetMenuList_3Completed;
        
        public event SetBranchMenus_3CompletedEventHandler SetBranchMenus_3Completed;
        
        public event SetMenus_3CompletedEventHandler SetMenus_3Completed;
        
        public event SetMenuGroups_3CompletedEventHandler SetMenuGroups_3Completed;
        
        public event DeleteMenuGroups_3CompletedEventHandler DeleteMenuGroups_3Completed;
        
        public event DeleteMenus_3CompletedEventHandler DeleteMenus_3Completed;
        
        public event GetScreenInfo2CompletedEventHandler GetScreenInfo2Completed;
        
        public event GetGroupScreenList2CompletedEventHandler GetGroupScreenList2Completed;
        
        public event GetMenuScreenList2CompletedEventHandler GetMenuScreenList2Completed;
        
        public event GetGuideListCompletedEventHandler GetGuideListCompleted;
        
        public event GetPluInfo_3CompletedEventHandler GetPluInfo_3Completed;
        
        public event GetPlu_3CompletedEventHandler GetPlu_3Completed;
        
        public event GetPluLayout_3CompletedEventHandler GetPluLayout_3Completed;
        
        public event GetPluDetail_3CompletedEventHandler GetPluDetail_3Completed;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetStuffGroupPrime", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStuffGroupPrime(string authKey, string updDate) {
            object[] results = this.Invoke("GetStuffGroupPrime", new object[] {
                        authKey,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetStuffGroupPrimeAsync(string authKey, string updDate) {
            this.GetStuffGroupPrimeAsync(authKey, updDate, null);
        }
        
        public void GetStuffGroupPrimeAsync(string authKey, string updDate, object userState) {
            if ((this.GetStuffGroupPrimeOperationCompleted == null)) {
                this.GetStuffGroupPrimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStuffGroupPrimeOperationCompleted);
            }
            this.InvokeAsync("GetStuffGroupPrime", new object[] {
                        authKey,
                        updDate}, this.GetStuffGroupPrimeOperationCompleted, userState);
        }
        
        private void OnGetStuffGroupPrimeOperationCompleted(object arg) {
            if ((this.GetStuffGroupPrimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStuffGroupPrimeCompleted(this, new GetStuffGroupPrimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetStuffGroup", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStuffGroup(string authKey, string updDate) {
            object[] results = this.Invoke("GetStuffGroup", new object[] {
                        authKey,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetStuffGroupAsync(string authKey, string updDate) {
            this.GetStuffGroupAsync(authKey, updDate, null);
        }
        
        public void GetStuffGroupAsync(string authKey, string updDate, object userState) {
            if ((this.GetStuffGroupOperationCompleted == null)) {
                this.GetStuffGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStuffGroupOperationCompleted);
            }
            this.InvokeAsync("GetStuffGroup", new object[] {
                        authKey,
                        updDate}, this.GetStuffGroupOperationCompleted, userState);
        }
        
        private void OnGetStuffGroupOperationCompleted(object arg) {
            if ((this.GetStuffGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStuffGroupCompleted(this, new GetStuffGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetStuff", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStuff(string authKey, string groupCode, string updDate) {
            object[] results = this.Invoke("GetStuff", new object[] {
                        authKey,
                        groupCode,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetStuffAsync(string authKey, string groupCode, string updDate) {
            this.GetStuffAsync(authKey, groupCode, updDate, null);
        }
        
        public void GetStuffAsync(string authKey, string groupCode, string updDate, object userState) {
            if ((this.GetStuffOperationCompleted == null)) {
                this.GetStuffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStuffOperationCompleted);
            }
            this.InvokeAsync("GetStuff", new object[] {
                        authKey,
                        groupCode,
                        updDate}, this.GetStuffOperationCompleted, userState);
        }
        
        private void OnGetStuffOperationCompleted(object arg) {
            if ((this.GetStuffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStuffCompleted(this, new GetStuffCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetCustGradeList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustGradeList(string authKey) {
            object[] results = this.Invoke("GetCustGradeList", new object[] {
                        authKey});
            return ((string)(results[0]));
        }
        
        public void GetCustGradeListAsync(string authKey) {
            this.GetCustGradeListAsync(authKey, null);
        }
        
        public void GetCustGradeListAsync(string authKey, object userState) {
            if ((this.GetCustGradeListOperationCompleted == null)) {
                this.GetCustGradeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustGradeListOperationCompleted);
            }
            this.InvokeAsync("GetCustGradeList", new object[] {
                        authKey}, this.GetCustGradeListOperationCompleted, userState);
        }
        
        private void OnGetCustGradeListOperationCompleted(object arg) {
            if ((this.GetCustGradeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustGradeListCompleted(this, new GetCustGradeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetCustGrades", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetCustGrades(string authKey, string grades) {
            object[] results = this.Invoke("SetCustGrades", new object[] {
                        authKey,
                        grades});
            return ((bool)(results[0]));
        }
        
        public void SetCustGradesAsync(string authKey, string grades) {
            this.SetCustGradesAsync(authKey, grades, null);
        }
        
        public void SetCustGradesAsync(string authKey, string grades, object userState) {
            if ((this.SetCustGradesOperationCompleted == null)) {
                this.SetCustGradesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustGradesOperationCompleted);
            }
            this.InvokeAsync("SetCustGrades", new object[] {
                        authKey,
                        grades}, this.SetCustGradesOperationCompleted, userState);
        }
        
        private void OnSetCustGradesOperationCompleted(object arg) {
            if ((this.SetCustGradesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustGradesCompleted(this, new SetCustGradesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/DelCustGrades", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DelCustGrades(string authKey, string codes) {
            object[] results = this.Invoke("DelCustGrades", new object[] {
                        authKey,
                        codes});
            return ((bool)(results[0]));
        }
        
        public void DelCustGradesAsync(string authKey, string codes) {
            this.DelCustGradesAsync(authKey, codes, null);
        }
        
        public void DelCustGradesAsync(string authKey, string codes, object userState) {
            if ((this.DelCustGradesOperationCompleted == null)) {
                this.DelCustGradesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelCustGradesOperationCompleted);
            }
            this.InvokeAsync("DelCustGrades", new object[] {
                        authKey,
                        codes}, this.DelCustGradesOperationCompleted, userState);
        }
        
        private void OnDelCustGradesOperationCompleted(object arg) {
            if ((this.DelCustGradesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelCustGradesCompleted(this, new DelCustGradesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetMenuGroupList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMenuGroupList(string authKey, string updDate) {
            object[] results = this.Invoke("GetMenuGroupList", new object[] {
                        authKey,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetMenuGroupListAsync(string authKey, string updDate) {
            this.GetMenuGroupListAsync(authKey, updDate, null);
        }
        
        public void GetMenuGroupListAsync(string authKey, string updDate, object userState) {
            if ((this.GetMenuGroupListOperationCompleted == null)) {
                this.GetMenuGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMenuGroupListOperationCompleted);
            }
            this.InvokeAsync("GetMenuGroupList", new object[] {
                        authKey,
                        updDate}, this.GetMenuGroupListOperationCompleted, userState);
        }
        
        private void OnGetMenuGroupListOperationCompleted(object arg) {
            if ((this.GetMenuGroupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMenuGroupListCompleted(this, new GetMenuGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetMenuList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMenuList(string authKey, string branchID, string groupCode, string updDate) {
            object[] results = this.Invoke("GetMenuList", new object[] {
                        authKey,
                        branchID,
                        groupCode,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetMenuListAsync(string authKey, string branchID, string groupCode, string updDate) {
            this.GetMenuListAsync(authKey, branchID, groupCode, updDate, null);
        }
        
        public void GetMenuListAsync(string authKey, string branchID, string groupCode, string updDate, object userState) {
            if ((this.GetMenuListOperationCompleted == null)) {
                this.GetMenuListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMenuListOperationCompleted);
            }
            this.InvokeAsync("GetMenuList", new object[] {
                        authKey,
                        branchID,
                        groupCode,
                        updDate}, this.GetMenuListOperationCompleted, userState);
        }
        
        private void OnGetMenuListOperationCompleted(object arg) {
            if ((this.GetMenuListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMenuListCompleted(this, new GetMenuListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetBranchMenus", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetBranchMenus(string authKey, string branchID, string menus) {
            object[] results = this.Invoke("SetBranchMenus", new object[] {
                        authKey,
                        branchID,
                        menus});
            return ((string)(results[0]));
        }
        
        public void SetBranchMenusAsync(string authKey, string branchID, string menus) {
            this.SetBranchMenusAsync(authKey, branchID, menus, null);
        }
        
        public void SetBranchMenusAsync(string authKey, string branchID, string menus, object userState) {
            if ((this.SetBranchMenusOperationCompleted == null)) {
                this.SetBranchMenusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetBranchMenusOperationCompleted);
            }
            this.InvokeAsync("SetBranchMenus", new object[] {
                        authKey,
                        branchID,
                        menus}, this.SetBranchMenusOperationCompleted, userState);
        }
        
        private void OnSetBranchMenusOperationCompleted(object arg) {
            if ((this.SetBranchMenusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetBranchMenusCompleted(this, new SetBranchMenusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetMenus", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMenus(string authKey, string branchID, string menus) {
            object[] results = this.Invoke("SetMenus", new object[] {
                        authKey,
                        branchID,
                        menus});
            return ((string)(results[0]));
        }
        
        public void SetMenusAsync(string authKey, string branchID, string menus) {
            this.SetMenusAsync(authKey, branchID, menus, null);
        }
        
        public void SetMenusAsync(string authKey, string branchID, string menus, object userState) {
            if ((this.SetMenusOperationCompleted == null)) {
                this.SetMenusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMenusOperationCompleted);
            }
            this.InvokeAsync("SetMenus", new object[] {
                        authKey,
                        branchID,
                        menus}, this.SetMenusOperationCompleted, userState);
        }
        
        private void OnSetMenusOperationCompleted(object arg) {
            if ((this.SetMenusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMenusCompleted(this, new SetMenusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetMenuGroups", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMenuGroups(string authKey, string branchID, string groups) {
            object[] results = this.Invoke("SetMenuGroups", new object[] {
                        authKey,
                        branchID,
                        groups});
            return ((string)(results[0]));
        }
        
        public void SetMenuGroupsAsync(string authKey, string branchID, string groups) {
            this.SetMenuGroupsAsync(authKey, branchID, groups, null);
        }
        
        public void SetMenuGroupsAsync(string authKey, string branchID, string groups, object userState) {
            if ((this.SetMenuGroupsOperationCompleted == null)) {
                this.SetMenuGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMenuGroupsOperationCompleted);
            }
            this.InvokeAsync("SetMenuGroups", new object[] {
                        authKey,
                        branchID,
                        groups}, this.SetMenuGroupsOperationCompleted, userState);
        }
        
        private void OnSetMenuGroupsOperationCompleted(object arg) {
            if ((this.SetMenuGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMenuGroupsCompleted(this, new SetMenuGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetMenuOptionSubList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMenuOptionSubList(string authKey, string mainCode, string updDate) {
            object[] results = this.Invoke("GetMenuOptionSubList", new object[] {
                        authKey,
                        mainCode,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetMenuOptionSubListAsync(string authKey, string mainCode, string updDate) {
            this.GetMenuOptionSubListAsync(authKey, mainCode, updDate, null);
        }
        
        public void GetMenuOptionSubListAsync(string authKey, string mainCode, string updDate, object userState) {
            if ((this.GetMenuOptionSubListOperationCompleted == null)) {
                this.GetMenuOptionSubListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMenuOptionSubListOperationCompleted);
            }
            this.InvokeAsync("GetMenuOptionSubList", new object[] {
                        authKey,
                        mainCode,
                        updDate}, this.GetMenuOptionSubListOperationCompleted, userState);
        }
        
        private void OnGetMenuOptionSubListOperationCompleted(object arg) {
            if ((this.GetMenuOptionSubListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMenuOptionSubListCompleted(this, new GetMenuOptionSubListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetMenuOptionList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMenuOptionList(string authKey, string menuCode, string updDate) {
            object[] results = this.Invoke("GetMenuOptionList", new object[] {
                        authKey,
                        menuCode,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetMenuOptionListAsync(string authKey, string menuCode, string updDate) {
            this.GetMenuOptionListAsync(authKey, menuCode, updDate, null);
        }
        
        public void GetMenuOptionListAsync(string authKey, string menuCode, string updDate, object userState) {
            if ((this.GetMenuOptionListOperationCompleted == null)) {
                this.GetMenuOptionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMenuOptionListOperationCompleted);
            }
            this.InvokeAsync("GetMenuOptionList", new object[] {
                        authKey,
                        menuCode,
                        updDate}, this.GetMenuOptionListOperationCompleted, userState);
        }
        
        private void OnGetMenuOptionListOperationCompleted(object arg) {
            if ((this.GetMenuOptionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMenuOptionListCompleted(this, new GetMenuOptionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetMenuSubmenuList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMenuSubmenuList(string authKey, string menuCode, string updDate) {
            object[] results = this.Invoke("GetMenuSubmenuList", new object[] {
                        authKey,
                        menuCode,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetMenuSubmenuListAsync(string authKey, string menuCode, string updDate) {
            this.GetMenuSubmenuListAsync(authKey, menuCode, updDate, null);
        }
        
        public void GetMenuSubmenuListAsync(string authKey, string menuCode, string updDate, object userState) {
            if ((this.GetMenuSubmenuListOperationCompleted == null)) {
                this.GetMenuSubmenuListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMenuSubmenuListOperationCompleted);
            }
            this.InvokeAsync("GetMenuSubmenuList", new object[] {
                        authKey,
                        menuCode,
                        updDate}, this.GetMenuSubmenuListOperationCompleted, userState);
        }
        
        private void OnGetMenuSubmenuListOperationCompleted(object arg) {
            if ((this.GetMenuSubmenuListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMenuSubmenuListCompleted(this, new GetMenuSubmenuListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetMenuOptions", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMenuOptions(string authKey, string branchID, string menus) {
            object[] results = this.Invoke("SetMenuOptions", new object[] {
                        authKey,
                        branchID,
                        menus});
            return ((string)(results[0]));
        }
        
        public void SetMenuOptionsAsync(string authKey, string branchID, string menus) {
            this.SetMenuOptionsAsync(authKey, branchID, menus, null);
        }
        
        public void SetMenuOptionsAsync(string authKey, string branchID, string menus, object userState) {
            if ((this.SetMenuOptionsOperationCompleted == null)) {
                this.SetMenuOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMenuOptionsOperationCompleted);
            }
            this.InvokeAsync("SetMenuOptions", new object[] {
                        authKey,
                        branchID,
                        menus}, this.SetMenuOptionsOperationCompleted, userState);
        }
        
        private void OnSetMenuOptionsOperationCompleted(object arg) {
            if ((this.SetMenuOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMenuOptionsCompleted(this, new SetMenuOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetMenuSubmenus", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMenuSubmenus(string authKey, string branchID, string menus) {
            object[] results = this.Invoke("SetMenuSubmenus", new object[] {
                        authKey,
                        branchID,
                        menus});
            return ((string)(results[0]));
        }
        
        public void SetMenuSubmenusAsync(string authKey, string branchID, string menus) {
            this.SetMenuSubmenusAsync(authKey, branchID, menus, null);
        }
        
        public void SetMenuSubmenusAsync(string authKey, string branchID, string menus, object userState) {
            if ((this.SetMenuSubmenusOperationCompleted == null)) {
                this.SetMenuSubmenusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMenuSubmenusOperationCompleted);
            }
            this.InvokeAsync("SetMenuSubmenus", new object[] {
                        authKey,
                        branchID,
                        menus}, this.SetMenuSubmenusOperationCompleted, userState);
        }
        
        private void OnSetMenuSubmenusOperationCompleted(object arg) {
            if ((this.SetMenuSubmenusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMenuSubmenusCompleted(this, new SetMenuSubmenusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetOptions", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetOptions(string authKey, string branchID, string menus) {
            object[] results = this.Invoke("SetOptions", new object[] {
                        authKey,
                        branchID,
                        menus});
            return ((string)(results[0]));
        }
        
        public void SetOptionsAsync(string authKey, string branchID, string menus) {
            this.SetOptionsAsync(authKey, branchID, menus, null);
        }
        
        public void SetOptionsAsync(string authKey, string branchID, string menus, object userState) {
            if ((this.SetOptionsOperationCompleted == null)) {
                this.SetOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetOptionsOperationCompleted);
            }
            this.InvokeAsync("SetOptions", new object[] {
                        authKey,
                        branchID,
                        menus}, this.SetOptionsOperationCompleted, userState);
        }
        
        private void OnSetOptionsOperationCompleted(object arg) {
            if ((this.SetOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetOptionsCompleted(this, new SetOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetOptions2", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetOptions2(string authKey, string branchID, string menus) {
            object[] results = this.Invoke("SetOptions2", new object[] {
                        authKey,
                        branchID,
                        menus});
            return ((string)(results[0]));
        }
        
        public void SetOptions2Async(string authKey, string branchID, string menus) {
            this.SetOptions2Async(authKey, branchID, menus, null);
        }
        
        public void SetOptions2Async(string authKey, string branchID, string menus, object userState) {
            if ((this.SetOptions2OperationCompleted == null)) {
                this.SetOptions2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetOptions2OperationCompleted);
            }
            this.InvokeAsync("SetOptions2", new object[] {
                        authKey,
                        branchID,
                        menus}, this.SetOptions2OperationCompleted, userState);
        }
        
        private void OnSetOptions2OperationCompleted(object arg) {
            if ((this.SetOptions2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetOptions2Completed(this, new SetOptions2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetMenuSuboptions", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMenuSuboptions(string authKey, string branchID, string menus) {
            object[] results = this.Invoke("SetMenuSuboptions", new object[] {
                        authKey,
                        branchID,
                        menus});
            return ((string)(results[0]));
        }
        
        public void SetMenuSuboptionsAsync(string authKey, string branchID, string menus) {
            this.SetMenuSuboptionsAsync(authKey, branchID, menus, null);
        }
        
        public void SetMenuSuboptionsAsync(string authKey, string branchID, string menus, object userState) {
            if ((this.SetMenuSuboptionsOperationCompleted == null)) {
                this.SetMenuSuboptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMenuSuboptionsOperationCompleted);
            }
            this.InvokeAsync("SetMenuSuboptions", new object[] {
                        authKey,
                        branchID,
                        menus}, this.SetMenuSuboptionsOperationCompleted, userState);
        }
        
        private void OnSetMenuSuboptionsOperationCompleted(object arg) {
            if ((this.SetMenuSuboptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMenuSuboptionsCompleted(this, new SetMenuSuboptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/DeleteMenuGroups", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteMenuGroups(string authKey, string groups) {
            object[] results = this.Invoke("DeleteMenuGroups", new object[] {
                        authKey,
                        groups});
            return ((string)(results[0]));
        }
        
        public void DeleteMenuGroupsAsync(string authKey, string groups) {
            this.DeleteMenuGroupsAsync(authKey, groups, null);
        }
        
        public void DeleteMenuGroupsAsync(string authKey, string groups, object userState) {
            if ((this.DeleteMenuGroupsOperationCompleted == null)) {
                this.DeleteMenuGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMenuGroupsOperationCompleted);
            }
            this.InvokeAsync("DeleteMenuGroups", new object[] {
                        authKey,
                        groups}, this.DeleteMenuGroupsOperationCompleted, userState);
        }
        
        private void OnDeleteMenuGroupsOperationCompleted(object arg) {
            if ((this.DeleteMenuGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMenuGroupsCompleted(this, new DeleteMenuGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/DeleteMenus", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteMenus(string authKey, string menus) {
            object[] results = this.Invoke("DeleteMenus", new object[] {
                        authKey,
                        menus});
            return ((string)(results[0]));
        }
        
        public void DeleteMenusAsync(string authKey, string menus) {
            this.DeleteMenusAsync(authKey, menus, null);
        }
        
        public void DeleteMenusAsync(string authKey, string menus, object userState) {
            if ((this.DeleteMenusOperationCompleted == null)) {
                this.DeleteMenusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMenusOperationCompleted);
            }
            this.InvokeAsync("DeleteMenus", new object[] {
                        authKey,
                        menus}, this.DeleteMenusOperationCompleted, userState);
        }
        
        private void OnDeleteMenusOperationCompleted(object arg) {
            if ((this.DeleteMenusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMenusCompleted(this, new DeleteMenusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetGroupScreenList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGroupScreenList(string authKey) {
            object[] results = this.Invoke("GetGroupScreenList", new object[] {
                        authKey});
            return ((string)(results[0]));
        }
        
        public void GetGroupScreenListAsync(string authKey) {
            this.GetGroupScreenListAsync(authKey, null);
        }
        
        public void GetGroupScreenListAsync(string authKey, object userState) {
            if ((this.GetGroupScreenListOperationCompleted == null)) {
                this.GetGroupScreenListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupScreenListOperationCompleted);
            }
            this.InvokeAsync("GetGroupScreenList", new object[] {
                        authKey}, this.GetGroupScreenListOperationCompleted, userState);
        }
        
        private void OnGetGroupScreenListOperationCompleted(object arg) {
            if ((this.GetGroupScreenListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupScreenListCompleted(this, new GetGroupScreenListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetMenuScreenList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMenuScreenList(string authKey) {
            object[] results = this.Invoke("GetMenuScreenList", new object[] {
                        authKey});
            return ((string)(results[0]));
        }
        
        public void GetMenuScreenListAsync(string authKey) {
            this.GetMenuScreenListAsync(authKey, null);
        }
        
        public void GetMenuScreenListAsync(string authKey, object userState) {
            if ((this.GetMenuScreenListOperationCompleted == null)) {
                this.GetMenuScreenListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMenuScreenListOperationCompleted);
            }
            this.InvokeAsync("GetMenuScreenList", new object[] {
                        authKey}, this.GetMenuScreenListOperationCompleted, userState);
        }
        
        private void OnGetMenuScreenListOperationCompleted(object arg) {
            if ((this.GetMenuScreenListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMenuScreenListCompleted(this, new GetMenuScreenListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetBizList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBizList(string authKey, string updDate) {
            object[] results = this.Invoke("GetBizList", new object[] {
                        authKey,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetBizListAsync(string authKey, string updDate) {
            this.GetBizListAsync(authKey, updDate, null);
        }
        
        public void GetBizListAsync(string authKey, string updDate, object userState) {
            if ((this.GetBizListOperationCompleted == null)) {
                this.GetBizListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBizListOperationCompleted);
            }
            this.InvokeAsync("GetBizList", new object[] {
                        authKey,
                        updDate}, this.GetBizListOperationCompleted, userState);
        }
        
        private void OnGetBizListOperationCompleted(object arg) {
            if ((this.GetBizListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBizListCompleted(this, new GetBizListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetBizGroupList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBizGroupList(string authKey, string updDate) {
            object[] results = this.Invoke("GetBizGroupList", new object[] {
                        authKey,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetBizGroupListAsync(string authKey, string updDate) {
            this.GetBizGroupListAsync(authKey, updDate, null);
        }
        
        public void GetBizGroupListAsync(string authKey, string updDate, object userState) {
            if ((this.GetBizGroupListOperationCompleted == null)) {
                this.GetBizGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBizGroupListOperationCompleted);
            }
            this.InvokeAsync("GetBizGroupList", new object[] {
                        authKey,
                        updDate}, this.GetBizGroupListOperationCompleted, userState);
        }
        
        private void OnGetBizGroupListOperationCompleted(object arg) {
            if ((this.GetBizGroupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBizGroupListCompleted(this, new GetBizGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetMateMaxDate", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMateMaxDate(string authKey, string brcId) {
            object[] results = this.Invoke("GetMateMaxDate", new object[] {
                        authKey,
                        brcId});
            return ((string)(results[0]));
        }
        
        public void GetMateMaxDateAsync(string authKey, string brcId) {
            this.GetMateMaxDateAsync(authKey, brcId, null);
        }
        
        public void GetMateMaxDateAsync(string authKey, string brcId, object userState) {
            if ((this.GetMateMaxDateOperationCompleted == null)) {
                this.GetMateMaxDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMateMaxDateOperationCompleted);
            }
            this.InvokeAsync("GetMateMaxDate", new object[] {
                        authKey,
                        brcId}, this.GetMateMaxDateOperationCompleted, userState);
        }
        
        private void OnGetMateMaxDateOperationCompleted(object arg) {
            if ((this.GetMateMaxDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMateMaxDateCompleted(this, new GetMateMaxDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetMates", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMates(string authKey, string mates) {
            object[] results = this.Invoke("SetMates", new object[] {
                        authKey,
                        mates});
            return ((string)(results[0]));
        }
        
        public void SetMatesAsync(string authKey, string mates) {
            this.SetMatesAsync(authKey, mates, null);
        }
        
        public void SetMatesAsync(string authKey, string mates, object userState) {
            if ((this.SetMatesOperationCompleted == null)) {
                this.SetMatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMatesOperationCompleted);
            }
            this.InvokeAsync("SetMates", new object[] {
                        authKey,
                        mates}, this.SetMatesOperationCompleted, userState);
        }
        
        private void OnSetMatesOperationCompleted(object arg) {
            if ((this.SetMatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMatesCompleted(this, new SetMatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetMenuList_3", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMenuList_3(string authKey, string branchID, string groupCode, string menuCode, string updDate) {
            object[] results = this.Invoke("GetMenuList_3", new object[] {
                        authKey,
                        branchID,
                        groupCode,
                        menuCode,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetMenuList_3Async(string authKey, string branchID, string groupCode, string menuCode, string updDate) {
            this.GetMenuList_3Async(authKey, branchID, groupCode, menuCode, updDate, null);
        }
        
        public void GetMenuList_3Async(string authKey, string branchID, string groupCode, string menuCode, string updDate, object userState) {
            if ((this.GetMenuList_3OperationCompleted == null)) {
                this.GetMenuList_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMenuList_3OperationCompleted);
            }
            this.InvokeAsync("GetMenuList_3", new object[] {
                        authKey,
                        branchID,
                        groupCode,
                        menuCode,
                        updDate}, this.GetMenuList_3OperationCompleted, userState);
        }
        
        private void OnGetMenuList_3OperationCompleted(object arg) {
            if ((this.GetMenuList_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMenuList_3Completed(this, new GetMenuList_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetBranchMenus_3", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetBranchMenus_3(string authKey, string branchID, string menus) {
            object[] results = this.Invoke("SetBranchMenus_3", new object[] {
                        authKey,
                        branchID,
                        menus});
            return ((string)(results[0]));
        }
        
        public void SetBranchMenus_3Async(string authKey, string branchID, string menus) {
            this.SetBranchMenus_3Async(authKey, branchID, menus, null);
        }
        
        public void SetBranchMenus_3Async(string authKey, string branchID, string menus, object userState) {
            if ((this.SetBranchMenus_3OperationCompleted == null)) {
                this.SetBranchMenus_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetBranchMenus_3OperationCompleted);
            }
            this.InvokeAsync("SetBranchMenus_3", new object[] {
                        authKey,
                        branchID,
                        menus}, this.SetBranchMenus_3OperationCompleted, userState);
        }
        
        private void OnSetBranchMenus_3OperationCompleted(object arg) {
            if ((this.SetBranchMenus_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetBranchMenus_3Completed(this, new SetBranchMenus_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetMenus_3", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMenus_3(string authKey, string branchID, string menus) {
            object[] results = this.Invoke("SetMenus_3", new object[] {
                        authKey,
                        branchID,
                        menus});
            return ((string)(results[0]));
        }
        
        public void SetMenus_3Async(string authKey, string branchID, string menus) {
            this.SetMenus_3Async(authKey, branchID, menus, null);
        }
        
        public void SetMenus_3Async(string authKey, string branchID, string menus, object userState) {
            if ((this.SetMenus_3OperationCompleted == null)) {
                this.SetMenus_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMenus_3OperationCompleted);
            }
            this.InvokeAsync("SetMenus_3", new object[] {
                        authKey,
                        branchID,
                        menus}, this.SetMenus_3OperationCompleted, userState);
        }
        
        private void OnSetMenus_3OperationCompleted(object arg) {
            if ((this.SetMenus_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMenus_3Completed(this, new SetMenus_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/SetMenuGroups_3", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMenuGroups_3(string authKey, string branchID, string groups) {
            object[] results = this.Invoke("SetMenuGroups_3", new object[] {
                        authKey,
                        branchID,
                        groups});
            return ((string)(results[0]));
        }
        
        public void SetMenuGroups_3Async(string authKey, string branchID, string groups) {
            this.SetMenuGroups_3Async(authKey, branchID, groups, null);
        }
        
        public void SetMenuGroups_3Async(string authKey, string branchID, string groups, object userState) {
            if ((this.SetMenuGroups_3OperationCompleted == null)) {
                this.SetMenuGroups_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMenuGroups_3OperationCompleted);
            }
            this.InvokeAsync("SetMenuGroups_3", new object[] {
                        authKey,
                        branchID,
                        groups}, this.SetMenuGroups_3OperationCompleted, userState);
        }
        
        private void OnSetMenuGroups_3OperationCompleted(object arg) {
            if ((this.SetMenuGroups_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMenuGroups_3Completed(this, new SetMenuGroups_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/DeleteMenuGroups_3", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteMenuGroups_3(string authKey, string groups) {
            object[] results = this.Invoke("DeleteMenuGroups_3", new object[] {
                        authKey,
                        groups});
            return ((string)(results[0]));
        }
        
        public void DeleteMenuGroups_3Async(string authKey, string groups) {
            this.DeleteMenuGroups_3Async(authKey, groups, null);
        }
        
        public void DeleteMenuGroups_3Async(string authKey, string groups, object userState) {
            if ((this.DeleteMenuGroups_3OperationCompleted == null)) {
                this.DeleteMenuGroups_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMenuGroups_3OperationCompleted);
            }
            this.InvokeAsync("DeleteMenuGroups_3", new object[] {
                        authKey,
                        groups}, this.DeleteMenuGroups_3OperationCompleted, userState);
        }
        
        private void OnDeleteMenuGroups_3OperationCompleted(object arg) {
            if ((this.DeleteMenuGroups_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMenuGroups_3Completed(this, new DeleteMenuGroups_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/DeleteMenus_3", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteMenus_3(string authKey, string menus) {
            object[] results = this.Invoke("DeleteMenus_3", new object[] {
                        authKey,
                        menus});
            return ((string)(results[0]));
        }
        
        public void DeleteMenus_3Async(string authKey, string menus) {
            this.DeleteMenus_3Async(authKey, menus, null);
        }
        
        public void DeleteMenus_3Async(string authKey, string menus, object userState) {
            if ((this.DeleteMenus_3OperationCompleted == null)) {
                this.DeleteMenus_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMenus_3OperationCompleted);
            }
            this.InvokeAsync("DeleteMenus_3", new object[] {
                        authKey,
                        menus}, this.DeleteMenus_3OperationCompleted, userState);
        }
        
        private void OnDeleteMenus_3OperationCompleted(object arg) {
            if ((this.DeleteMenus_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMenus_3Completed(this, new DeleteMenus_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetScreenInfo2", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetScreenInfo2(string authKey, string brcId) {
            object[] results = this.Invoke("GetScreenInfo2", new object[] {
                        authKey,
                        brcId});
            return ((string)(results[0]));
        }
        
        public void GetScreenInfo2Async(string authKey, string brcId) {
            this.GetScreenInfo2Async(authKey, brcId, null);
        }
        
        public void GetScreenInfo2Async(string authKey, string brcId, object userState) {
            if ((this.GetScreenInfo2OperationCompleted == null)) {
                this.GetScreenInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScreenInfo2OperationCompleted);
            }
            this.InvokeAsync("GetScreenInfo2", new object[] {
                        authKey,
                        brcId}, this.GetScreenInfo2OperationCompleted, userState);
        }
        
        private void OnGetScreenInfo2OperationCompleted(object arg) {
            if ((this.GetScreenInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScreenInfo2Completed(this, new GetScreenInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetGroupScreenList2", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGroupScreenList2(string authKey, string brcId, string tplCode) {
            object[] results = this.Invoke("GetGroupScreenList2", new object[] {
                        authKey,
                        brcId,
                        tplCode});
            return ((string)(results[0]));
        }
        
        public void GetGroupScreenList2Async(string authKey, string brcId, string tplCode) {
            this.GetGroupScreenList2Async(authKey, brcId, tplCode, null);
        }
        
        public void GetGroupScreenList2Async(string authKey, string brcId, string tplCode, object userState) {
            if ((this.GetGroupScreenList2OperationCompleted == null)) {
                this.GetGroupScreenList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupScreenList2OperationCompleted);
            }
            this.InvokeAsync("GetGroupScreenList2", new object[] {
                        authKey,
                        brcId,
                        tplCode}, this.GetGroupScreenList2OperationCompleted, userState);
        }
        
        private void OnGetGroupScreenList2OperationCompleted(object arg) {
            if ((this.GetGroupScreenList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupScreenList2Completed(this, new GetGroupScreenList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetMenuScreenList2", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMenuScreenList2(string authKey, string brcId, string tplCode) {
            object[] results = this.Invoke("GetMenuScreenList2", new object[] {
                        authKey,
                        brcId,
                        tplCode});
            return ((string)(results[0]));
        }
        
        public void GetMenuScreenList2Async(string authKey, string brcId, string tplCode) {
            this.GetMenuScreenList2Async(authKey, brcId, tplCode, null);
        }
        
        public void GetMenuScreenList2Async(string authKey, string brcId, string tplCode, object userState) {
            if ((this.GetMenuScreenList2OperationCompleted == null)) {
                this.GetMenuScreenList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMenuScreenList2OperationCompleted);
            }
            this.InvokeAsync("GetMenuScreenList2", new object[] {
                        authKey,
                        brcId,
                        tplCode}, this.GetMenuScreenList2OperationCompleted, userState);
        }
        
        private void OnGetMenuScreenList2OperationCompleted(object arg) {
            if ((this.GetMenuScreenList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMenuScreenList2Completed(this, new GetMenuScreenList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetGuideList", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGuideList(string authKey, string updDate) {
            object[] results = this.Invoke("GetGuideList", new object[] {
                        authKey,
                        updDate});
            return ((string)(results[0]));
        }
        
        public void GetGuideListAsync(string authKey, string updDate) {
            this.GetGuideListAsync(authKey, updDate, null);
        }
        
        public void GetGuideListAsync(string authKey, string updDate, object userState) {
            if ((this.GetGuideListOperationCompleted == null)) {
                this.GetGuideListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGuideListOperationCompleted);
            }
            this.InvokeAsync("GetGuideList", new object[] {
                        authKey,
                        updDate}, this.GetGuideListOperationCompleted, userState);
        }
        
        private void OnGetGuideListOperationCompleted(object arg) {
            if ((this.GetGuideListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGuideListCompleted(this, new GetGuideListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetPluInfo_3", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPluInfo_3(string authKey, string brcId) {
            object[] results = this.Invoke("GetPluInfo_3", new object[] {
                        authKey,
                        brcId});
            return ((string)(results[0]));
        }
        
        public void GetPluInfo_3Async(string authKey, string brcId) {
            this.GetPluInfo_3Async(authKey, brcId, null);
        }
        
        public void GetPluInfo_3Async(string authKey, string brcId, object userState) {
            if ((this.GetPluInfo_3OperationCompleted == null)) {
                this.GetPluInfo_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPluInfo_3OperationCompleted);
            }
            this.InvokeAsync("GetPluInfo_3", new object[] {
                        authKey,
                        brcId}, this.GetPluInfo_3OperationCompleted, userState);
        }
        
        private void OnGetPluInfo_3OperationCompleted(object arg) {
            if ((this.GetPluInfo_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPluInfo_3Completed(this, new GetPluInfo_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetPlu_3", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPlu_3(string authKey, string brcId, string pluCode) {
            object[] results = this.Invoke("GetPlu_3", new object[] {
                        authKey,
                        brcId,
                        pluCode});
            return ((string)(results[0]));
        }
        
        public void GetPlu_3Async(string authKey, string brcId, string pluCode) {
            this.GetPlu_3Async(authKey, brcId, pluCode, null);
        }
        
        public void GetPlu_3Async(string authKey, string brcId, string pluCode, object userState) {
            if ((this.GetPlu_3OperationCompleted == null)) {
                this.GetPlu_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlu_3OperationCompleted);
            }
            this.InvokeAsync("GetPlu_3", new object[] {
                        authKey,
                        brcId,
                        pluCode}, this.GetPlu_3OperationCompleted, userState);
        }
        
        private void OnGetPlu_3OperationCompleted(object arg) {
            if ((this.GetPlu_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlu_3Completed(this, new GetPlu_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetPluLayout_3", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPluLayout_3(string authKey, string brcId, string pluCode) {
            object[] results = this.Invoke("GetPluLayout_3", new object[] {
                        authKey,
                        brcId,
                        pluCode});
            return ((string)(results[0]));
        }
        
        public void GetPluLayout_3Async(string authKey, string brcId, string pluCode) {
            this.GetPluLayout_3Async(authKey, brcId, pluCode, null);
        }
        
        public void GetPluLayout_3Async(string authKey, string brcId, string pluCode, object userState) {
            if ((this.GetPluLayout_3OperationCompleted == null)) {
                this.GetPluLayout_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPluLayout_3OperationCompleted);
            }
            this.InvokeAsync("GetPluLayout_3", new object[] {
                        authKey,
                        brcId,
                        pluCode}, this.GetPluLayout_3OperationCompleted, userState);
        }
        
        private void OnGetPluLayout_3OperationCompleted(object arg) {
            if ((this.GetPluLayout_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPluLayout_3Completed(this, new GetPluLayout_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/posws/GetPluDetail_3", RequestNamespace="http://posservice.example/posws", ResponseNamespace="http://posservice.example/posws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPluDetail_3(string authKey, string brcId, string pluCode) {
            object[] results = this.Invoke("GetPluDetail_3", new object[] {
                        authKey,
                        brcId,
                        pluCode});
            return ((string)(results[0]));
        }
        
        public void GetPluDetail_3Async(string authKey, string brcId, string pluCode) {
            this.GetPluDetail_3Async(authKey, brcId, pluCode, null);
        }
        
        public void GetPluDetail_3Async(string authKey, string brcId, string pluCode, object userState) {
            if ((this.GetPluDetail_3OperationCompleted == null)) {
                this.GetPluDetail_3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPluDetail_3OperationCompleted);
            }
            this.InvokeAsync("GetPluDetail_3", new object[] {
                        authKey,
                        brcId,
                        pluCode}, this.GetPluDetail_3OperationCompleted, userState);
        }
        
        private void OnGetPluDetail_3OperationCompleted(object arg) {
            if ((this.GetPluDetail_3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPluDetail_3Completed(this, new GetPluDetail_3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DelCustGradesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DelCustGradesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteMenuGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteMenuGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteMenuGroups_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteMenuGroups_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteMenusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteMenusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteMenus_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteMenus_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBizGroupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBizGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBizListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBizListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustGradeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustGradeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGroupScreenListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGroupScreenListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGroupScreenList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGroupScreenList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGuideListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGuideListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMateMaxDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMateMaxDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMenuGroupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMenuGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMenuListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMenuListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMenuList_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMenuList_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMenuOptionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMenuOptionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetMenuOptionSubListCompletedEventHandler(object sender, GetMenuOptionSubListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMenuOptionSubListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMenuOptionSubListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetMenuScreenListCompletedEventHandler(object sender, GetMenuScreenListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMenuScreenListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMenuScreenListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetMenuScreenList2CompletedEventHandler(object sender, GetMenuScreenList2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMenuScreenList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMenuScreenList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetMenuSubmenuListCompletedEventHandler(object sender, GetMenuSubmenuListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMenuSubmenuListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMenuSubmenuListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetPluDetail_3CompletedEventHandler(object sender, GetPluDetail_3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPluDetail_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPluDetail_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetPluInfo_3CompletedEventHandler(object sender, GetPluInfo_3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPluInfo_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPluInfo_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetPluLayout_3CompletedEventHandler(object sender, GetPluLayout_3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPluLayout_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPluLayout_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetPlu_3CompletedEventHandler(object sender, GetPlu_3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlu_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPlu_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetScreenInfo2CompletedEventHandler(object sender, GetScreenInfo2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetScreenInfo2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetScreenInfo2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetStuffCompletedEventHandler(object sender, GetStuffCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStuffCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStuffCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetStuffGroupCompletedEventHandler(object sender, GetStuffGroupCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStuffGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStuffGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetStuffGroupPrimeCompletedEventHandler(object sender, GetStuffGroupPrimeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStuffGroupPrimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStuffGroupPrimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetBranchMenusCompletedEventHandler(object sender, SetBranchMenusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetBranchMenusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetBranchMenusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetBranchMenus_3CompletedEventHandler(object sender, SetBranchMenus_3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetBranchMenus_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetBranchMenus_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetCustGradesCompletedEventHandler(object sender, SetCustGradesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCustGradesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCustGradesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetMatesCompletedEventHandler(object sender, SetMatesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetMatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetMenuGroupsCompletedEventHandler(object sender, SetMenuGroupsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMenuGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetMenuGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetMenuGroups_3CompletedEventHandler(object sender, SetMenuGroups_3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMenuGroups_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetMenuGroups_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetMenuOptionsCompletedEventHandler(object sender, SetMenuOptionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMenuOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetMenuOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetMenuSubmenusCompletedEventHandler(object sender, SetMenuSubmenusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMenuSubmenusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetMenuSubmenusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetMenuSuboptionsCompletedEventHandler(object sender, SetMenuSuboptionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMenuSuboptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetMenuSuboptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetMenusCompletedEventHandler(object sender, SetMenusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMenusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetMenusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetMenus_3CompletedEventHandler(object sender, SetMenus_3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMenus_3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetMenus_3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetOptionsCompletedEventHandler(object sender, SetOptionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetOptions2CompletedEventHandler(object sender, SetOptions2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetOptions2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetOptions2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
