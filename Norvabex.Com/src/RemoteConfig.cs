/*
 * Holds one set of remote-link settings for the POS: which client and link type to use, the remote
 * address and service name, the ASP server address, an auth key and an encryption key. It also has
 * a row of switches for uploading orders and syncing customers, staff, attendance, inventory and
 * menus with head office. A second group, labelled for the new ASP link that NewASPConnect flags,
 * has its own account fields and sync switches, including POS settings and PLU.
 */
namespace Norvabex.Com
{
    /// <summary>
    /// A plain class of public fields with no constructor or logic, so every bool starts false,
    /// every string null and each enum at its zero value until a caller assigns them. Because it is
    /// a reference type, one instance handed to several components is shared, and a field changed
    /// through one holder is seen by all. Account values such as MyjPWD and NewASPPwd are ordinary
    /// string fields alongside the switches.
    /// </summary>
    public class RemoteConfig
    {
        /// <summary>
        /// 원격종류
        /// </summary>
        public RemoteClientType RemoteClientType;

        /// <summary>
        /// 원격종류
        /// </summary>
        public RemoteType RemoteType;

        /// <summary>
        /// 원격IP
        /// </summary>
        public string RemoteIP;

        /// <summary>
        /// 원격SERVICE명
        /// </summary>
        public string RemoteService;

        /// <summary>
        /// ASP서버IP
        /// </summary>
        public string ASPServerIP;

        /// <summary>
        /// 인증키
        /// </summary>
        public string AuthKey;

        /// <summary>
        /// 본사주문 전송여부
        /// </summary>
        public bool IsUploadOrder;

        /// <summary>
        /// 원격경고 묵음여부
        /// </summary>
        public bool IsRemoteAlertSilent;

        /// <summary>
        /// 고객정보관리 동기화여부
        /// </summary>
        public bool IsSyncCustomerManage;

        /// <summary>
        /// 고객매출분석 동기화여부
        /// </summary>
        public bool IsSyncCustomerSales;

        /// <summary>
        /// 직원정보관리 동기화여부
        /// </summary>
        public bool IsSyncStaffManage;

        /// <summary>
        /// 근태정보관리 동기화여부
        /// </summary>
        public bool IsSyncStaffAttend;

        /// <summary>
        /// 재고기초 동기화여부
        /// </summary>
        public bool IsSyncInventoryBase;

        /// <summary>
        /// 재고내역 동기화여부
        /// </summary>
        public bool IsSyncInventoryStock;

        /// <summary>
        /// 재고거래처 동기화여부
        /// </summary>
        public bool IsSyncInventoryDealer;

        /// <summary>
        /// 기초메뉴 동기화여부
        /// </summary>
        public bool IsSyncBaseMenu;

        /// <summary>
        /// 본사공지 사용유무
        /// </summary>
        public bool IsUseNotice;

        /// <summary>
        /// 전문 암호화 키값
        /// </summary>
        public string EncryptKey;

        /// <summary>
        /// 마이제이 아이디
        /// </summary>
        public string MyjID;

        /// <summary>
        /// 마이제이 비밀번호
        /// </summary>
        public string MyjPWD;

        /// <summary>
        /// 마이제이 사업자번호
        /// </summary>
        public string MyjBizNo;

        /// <summary>
        /// 신규ASP연결
        /// </summary>
        public bool NewASPConnect;

        /// <summary>
        /// 신규ASP연결 - 지점
        /// </summary>
        public string user_head_id;

        /// <summary>
        /// 신규ASP연결 - 아이디
        /// </summary>
        public string user_id;

        /// <summary>
        /// 신규ASP연결 - 웹로그인 아이디
        /// </summary>
        public string user_web_logid;

        /// <summary>
        /// 신규ASP연결 - 비밀번호
        /// </summary>
        public string NewASPPwd;

        /// <summary>
        /// 신규ASP연결 - 기초메뉴 동기화여부
        /// </summary>
        public bool IsSyncBaseMenuNew;

        /// <summary>
        /// 신규ASP연결 - 고객정보 동기화여부
        /// </summary>
        public bool IsSyncCustomerManageNew;

        /// <summary>
        /// 신규ASP연결 - 재고기초 동기화여부
        /// </summary>
        public bool IsSyncInventoryBaseNew;

        /// <summary>
        /// 신규ASP연결 - 직원정보 동기화여부
        /// </summary>
        public bool IsSyncStaffBaseNew;

        /// <summary>
        /// 신규ASP연결 - 기초코드 동기화여부
        /// </summary>
        public bool IsSyncBaseNew;

        /// <summary>
        /// 신규ASP연결 - 포스환경설정 동기화여부
        /// </summary>
        public bool IsSyncPosConfig;

        /// <summary>
        /// 신규ASP연결 - PLU 동기화여부
        /// </summary>
        public bool IsSyncPlu;

        /// <summary>
        /// 신규ASP연결 - 재고품목 동기화여부
        /// </summary>
        public bool IsSyncInventoryItemNew;
    }
}
