/*
 * Describes one fixed-layout request message for a WeChat payment on the SI240 path. The
 * properties hold the values a caller fills in. DefineFields lists every slot in send order with
 * its position, name, field type, width and default. DefineType and DefineFormat are overrides of
 * the Telegram base: they mark the object as a Request with format SI240_Wechat, so code holding
 * only the base type can tell which layout it carries. The four amounts are doubles and TelegramNo
 * is an int; every other input is a string.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    public class Telegram_SI240Wechat : Telegram
    {
        #region private members
        private string _transType;
        private string _terminalNo;
        private string _merchant;
        private string _posEntryMode;
        private string _trackII;
        private string _workingKey;
        private string _password;
        private string _orgApprNo;
        private string _orgApprDate;
        private string _userInfo;
        private string _memberId;
        private string _memberField;
        private string _pointType;
        private string _norverixReserved;
        private string _dongleType;
        private string _medium;
        private string _commAgency;
        private string _creditType;
        private string _wechatInfo;
        private string _queryType;
        /// <summary>
        /// Fills the 12-wide slot at position 5, which the layout comment above calls the unique
        /// transaction number. It starts at 0 when the caller sets nothing.
        /// </summary>
        private int _telegramNo = 0;
        /// <summary>
        /// TotalAmount, Tips, Tax and SupplyAmount each fill a 9-wide Number2 slot, in that order,
        /// at positions 10 to 13, right after QueryType.
        /// </summary>
        private double _totalAmount = 0;
        private double _tips = 0;
        private double _tax = 0;
        private double _supplyAmount = 0;
        #endregion        
        #region Properties
        #region "Request (S:140Bytes)"
        /// <summary>
        /// [전문구분] 거래구분코드[2] + 단말기ID[10] + 가맹점번호[4] + 거래고유번호[12] + 
        /// POSEntry Mode[1] + 트랙2[37] + 조회구분[2] + 총판매금액[9] + 봉사료[9] + 세금[9] + 
        /// 공급가액[9] + 암호화구분[2] + 비밀번호[16] + 원거래 승인번호[12] + 원거래 승인일자[6] +
        /// 사업자/주민등록번호[13] + 멤버십번호 구분코드[2] + 멤버십번호구간[30] + 포인트 구분코드[4] +
        /// 전용필드[20] + S// 이동통신사신청[1] + S// 매체식별[1] + S// 통신사[1] + S// 신용구분[1] + 
        /// 거래형태[1] + S// 사인구분[1]
        /// </summary>
        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }
        public string TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }
        public string Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }
        public string PosEntryMode
        {
            get { return _posEntryMode; }
            set { _posEntryMode = value; }
        }
        public string TrackII
        {
            get { return _trackII; }
            set { _trackII = value; }
        }
        public string WorkingKey
        {
            get { return _workingKey; }
            set { _workingKey = value; }
        }
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public string OrgApprNo
        {
            get { return _orgApprNo; }
            set { _orgApprNo = value; }
        }
        public string OrgApprDate
        {
            get { return _orgApprDate; }
            set { _orgApprDate = value; }
        }
        public string UserInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }
        public string MemberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }
        public string MemberField
        {
            get { return _memberField; }
            set { _memberField = value; }
        }
        public string PointType
        {
            get { return _pointType; }
            set { _pointType = value; }
        }
        public string NorverixReserved
        {
            get { return _norverixReserved; }
            set { _norverixReserved = value; }
        }


        public string WechatInfo
        {
            get { return _wechatInfo; }
            set { _wechatInfo = value; }
        }
        public string DongleType
        {
            get { return _dongleType; }
            set { _dongleType = value; }
        }
        public string Medium
        {
            get { return _medium; }
            set { _medium = value; }
        }
        public string CommAgency
        {
            get { return _commAgency; }
            set { _commAgency = value; }
        }
        public string CreditType
        {
            get { return _creditType; }
            set { _creditType = value; }
        }
        #endregion

        #region "Response (S:200Bytes)"
        /// <summary>
        /// TelegramNo, QueryType and the four amounts sit under the response region, yet all of
        /// them are written by this request's field list.
        /// </summary>
        public int TelegramNo
        {
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }
        public string QueryType
        {
            get { return _queryType; }
            set { _queryType = value; }
        }
        public double TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }
        public double Tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        public double Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }
        public double SupplyAmount
        {
            get { return _supplyAmount; }
            set { _supplyAmount = value; }
        }
        #endregion
        #endregion
        #region Methods
        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }

        /// <summary>
        /// SI240_Wechat is the tag that pairs this class with its layout.
        /// KSCatCreditBase.CheckTelegramFormat does not list this tag, so that class returns false
        /// for it.
        /// </summary>
        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.SI240_Wechat;
        }
        /// <summary>
        /// Builds a new list on every call. Positions run from 0 to 31 with no gaps, and the
        /// declared widths add up to 423, counting the 4-wide length slot at the front. Adding or
        /// resizing a slot changes that total and shifts every later position.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fieldList = new List<TelegramField>();

            // Slot 0 has type Length_All, a width of 4 and a starting value of 0. No property
            // feeds it.
            fieldList.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4, false), 0));
            // STX opens the framed part. FS at slot 8, and ETX and CR at slots 30 and 31, are
            // fixed protocol values, not data.
            fieldList.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.STX));
            fieldList.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fieldList.Add(new TelegramField(3, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), ""));
            fieldList.Add(new TelegramField(4, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            // TelegramNo is the only slot of type Number. The amounts below use Number2, so the
            // two kinds are formatted through different field types.
            fieldList.Add(new TelegramField(5, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0));
            // The defaults here are S for PosEntryMode and AA for WorkingKey. They differ from the
            // matching properties, which start out null.
            fieldList.Add(new TelegramField(6, "PosEntryMode", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "S"));
            fieldList.Add(new TelegramField(7, "TrackII", TelegramFieldType.Charactor, new TelegramFieldLength(37, false), ""));
            // The FS separator divides the card part, which ends with TrackII, from the query and
            // amount part.
            fieldList.Add(new TelegramField(8, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.FS));
            fieldList.Add(new TelegramField(9, "QueryType", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fieldList.Add(new TelegramField(10, "TotalAmount", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            fieldList.Add(new TelegramField(11, "Tips", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            fieldList.Add(new TelegramField(12, "Tax", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            fieldList.Add(new TelegramField(13, "SupplyAmount", TelegramFieldType.Number2, new TelegramFieldLength(9, false), 0));
            fieldList.Add(new TelegramField(14, "WorkingKey", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), "AA"));
            fieldList.Add(new TelegramField(15, "Password", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), ""));
            fieldList.Add(new TelegramField(16, "OrgApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), ""));
            fieldList.Add(new TelegramField(17, "OrgApprDate", TelegramFieldType.Charactor, new TelegramFieldLength(6, false), ""));
            fieldList.Add(new TelegramField(18, "UserInfo", TelegramFieldType.Charactor, new TelegramFieldLength(13, false), ""));
            fieldList.Add(new TelegramField(19, "MemberId", TelegramFieldType.Charactor, new TelegramFieldLength(2, false), ""));
            fieldList.Add(new TelegramField(20, "MemberField", TelegramFieldType.Charactor, new TelegramFieldLength(30, false), ""));
            fieldList.Add(new TelegramField(21, "PointType", TelegramFieldType.Charactor, new TelegramFieldLength(4, false), ""));
            fieldList.Add(new TelegramField(22, "NorverixReserved", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            // DongleType, TransForm and SignType default to N. TransForm and SignType get their
            // value only from this list.
            fieldList.Add(new TelegramField(23, "DongleType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "N"));
            fieldList.Add(new TelegramField(24, "Medium", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fieldList.Add(new TelegramField(25, "CommAgency", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fieldList.Add(new TelegramField(26, "CreditType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), ""));
            fieldList.Add(new TelegramField(27, "TransForm", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "N"));
            fieldList.Add(new TelegramField(28, "SignType", TelegramFieldType.Charactor, new TelegramFieldLength(1, false), "N"));
            // WechatInfo is by far the widest slot: 200 of the 423. It comes last, before the
            // closing ETX and CR.
            fieldList.Add(new TelegramField(29, "WechatInfo", TelegramFieldType.Charactor, new TelegramFieldLength(200, false), ""));
            fieldList.Add(new TelegramField(30, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
            fieldList.Add(new TelegramField(31, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));

            return fieldList;
        }       

        #endregion
    }
}
