/*
 * Builds one card approval request as an ordered list of fixed-width fields, framed by a length
 * prefix, STX, ETX and CR, and exposes each named field as a property of the same name, such as
 * TransType or TrackII. DefineType marks it as a request and DefineFormat tags it SI240, while
 * DefineFields builds the layout again on every call. Two setters, SignType and TransForm, call
 * ChangeEnable on groups of field names. Which optional blocks are enabled therefore depends on
 * the values last assigned to those two properties.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    /// <summary>
    /// SI240 - IC 및 신용결제 거래
    /// </summary>
    public class Telegram_SI240 : Telegram
    {
        /// <summary>
        /// Backing fields start null or zero. The starting texts such as "S", "AA" and "N" appear
        /// only in the field list of DefineFields, not in these fields, so reading a property
        /// before assigning it gives null or 0 rather than those values.
        /// </summary>
        private string _transType; //거래구분
        private string _terminalNo; //단말기번호
        private string _merchant; //매장번호
        private string _posEntryMode; //입력형태
        private string _trackII; //Track II Data
        private string _workingKey; //워킹키
        private string _password; //비밀번호
        private string _orgApprNo; //원거래승인번호
        private string _orgApprDate; //원거래승인일자
        private string _userInfo; //예비필드
        private string _memberId; //분납업체코드
        private string _memberField; //분납업체필드
        private string _reserved; //예비필드
        private string _norverixReserved; //NORVERIX 예비필드
        private string _dongleType; //동글 종류
        private string _medium; //통신매체 코드
        private string _commAgency; //통신사업자
        private string _creditType; //신용노드 구분
        private string _transForm; //신요전표 여부
        private string _transFormData; //신용전표 데이타
        private string _signType; //서명데이터 타입
        private string _signVersion; //서명데이터 버젼
        private string _signData; //서명데이터
        /// <summary>
        /// TelegramNo, Installment and SignWorkingKey are int, and the four money amounts are
        /// double; in DefineFields they are 12, 2, 2 and 9 digits wide.
        /// </summary>
        private int _telegramNo; //전문일련번호
        private int _installment; //할부개월
        private int _signWorkingKey; //서명 워킹키
        private double _totalAmount; //총거래금액
        private double _tips; //봉사료
        private double _tax; //세금
        private double _supplyAmount; //공급금액

        protected override TelegramType DefineType()
        {
            return TelegramType.Request;
        }
        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.SI240;
        }
        /// <summary>
        /// Returns a new list in wire order. The first argument of each TelegramField is its
        /// position, from 0 to 36, and the second is the property it maps to, left empty for
        /// framing fields and the overall length. The declared widths add up to 2495 characters,
        /// counting the 646-wide and 1600-wide blocks.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();

            // The overall length field has type Length_All, width 4 and starting value 0. It has
            // no property name, so no property here sets its content.
            fields.Add(new TelegramField(00, "", TelegramFieldType.Length_All, new TelegramFieldLength(04, false), 0)); //전체길이
            fields.Add(new TelegramField(01, "", TelegramFieldType.Protocol, new TelegramFieldLength(01, false), STX)); //STX
            fields.Add(new TelegramField(02, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(02, false), "")); //거래구분
            fields.Add(new TelegramField(03, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10, false), "")); //단말기번호
            fields.Add(new TelegramField(04, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(04, false), "")); //매장번호
            fields.Add(new TelegramField(05, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12, false), 0)); //전문일련번호
            fields.Add(new TelegramField(06, "PosEntryMode", TelegramFieldType.Charactor, new TelegramFieldLength(01, false), "S")); //입력형태
            fields.Add(new TelegramField(07, "TrackII", TelegramFieldType.Charactor, new TelegramFieldLength(37, false), "")); //Track II Data
            // FS separates the card track block from the amount block. Like STX, ETX and CR, it is
            // a Protocol field whose value is an inherited member rather than a property.
            fields.Add(new TelegramField(08, "", TelegramFieldType.Protocol, new TelegramFieldLength(01, false), FS)); //FS
            fields.Add(new TelegramField(09, "Installment", TelegramFieldType.Number, new TelegramFieldLength(02, false), 0)); //할부개월
            // The four money fields are Number2, each 9 wide, unlike the Number type used for
            // TelegramNo and Installment. No code here checks that TotalAmount equals the sum of
            // Tips, Tax and SupplyAmount.
            fields.Add(new TelegramField(10, "TotalAmount", TelegramFieldType.Number2, new TelegramFieldLength(09, false), 0)); //총거래금액
            fields.Add(new TelegramField(11, "Tips", TelegramFieldType.Number2, new TelegramFieldLength(09, false), 0)); //봉사료
            fields.Add(new TelegramField(12, "Tax", TelegramFieldType.Number2, new TelegramFieldLength(09, false), 0)); //세금
            fields.Add(new TelegramField(13, "SupplyAmount", TelegramFieldType.Number2, new TelegramFieldLength(09, false), 0)); //공급금액
            // WorkingKey and Password get fixed starting values whose lengths match their widths,
            // 2 and 16 characters.
            fields.Add(new TelegramField(14, "WorkingKey", TelegramFieldType.Charactor, new TelegramFieldLength(02, false), "AA")); //워킹키
            fields.Add(new TelegramField(15, "Password", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "0000000000000000")); //비밀번호
            fields.Add(new TelegramField(16, "OrgApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(12, false), "")); //원거래승인번호
            fields.Add(new TelegramField(17, "OrgApprDate", TelegramFieldType.Charactor, new TelegramFieldLength(06, false), "")); //원거래승인일자
            fields.Add(new TelegramField(18, "UserInfo", TelegramFieldType.Charactor, new TelegramFieldLength(13, false), "")); //예비필드
            fields.Add(new TelegramField(19, "MemberId", TelegramFieldType.Charactor, new TelegramFieldLength(02, false), "")); //분납업체코드
            fields.Add(new TelegramField(20, "MemberField", TelegramFieldType.Charactor, new TelegramFieldLength(30, false), "")); //분납업체필드
            fields.Add(new TelegramField(21, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(04, false), "")); //예비필드
            fields.Add(new TelegramField(22, "NorverixReserved", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), "")); //NORVERIX 예비필드
            fields.Add(new TelegramField(23, "DongleType", TelegramFieldType.Charactor, new TelegramFieldLength(01, false), "N")); //동글 종류
            fields.Add(new TelegramField(24, "Medium", TelegramFieldType.Charactor, new TelegramFieldLength(01, false), "")); //통신매체 코드
            fields.Add(new TelegramField(25, "CommAgency", TelegramFieldType.Charactor, new TelegramFieldLength(01, false), "")); //통신사업자
            fields.Add(new TelegramField(26, "CreditType", TelegramFieldType.Charactor, new TelegramFieldLength(01, false), "")); //신용노드 구분
            fields.Add(new TelegramField(27, "TransForm", TelegramFieldType.Charactor, new TelegramFieldLength(01, false), "N")); //신요전표 여부
            // A Length field names its target in its last argument. Here the 4-wide
            // TransFormDataLen points at TransFormData, and the TransForm setter switches both
            // together.
            fields.Add(new TelegramField(28, "TransFormDataLen", TelegramFieldType.Length, new TelegramFieldLength(04, false), 0, "TransFormData")); //신용전표 데이타 길이
            // TransFormData is the first field whose TelegramFieldLength carries true, and a
            // Length field naming it comes right before it; SignDataLen and SignData follow the
            // same pairing.
            fields.Add(new TelegramField(29, "TransFormData", TelegramFieldType.Charactor, new TelegramFieldLength(646, true), "")); //신용전표 데이타
            fields.Add(new TelegramField(30, "SignType", TelegramFieldType.Charactor, new TelegramFieldLength(01, false), "N")); //서명데이터 타입
            // SignWorkingKey is the only Number field in the signature group. It, SignVersion,
            // SignDataLen and SignData are the four names the SignType setter toggles; SignType
            // itself stays outside that group.
            fields.Add(new TelegramField(31, "SignWorkingKey", TelegramFieldType.Number, new TelegramFieldLength(02, false), 0)); //서명 워킹키
            fields.Add(new TelegramField(32, "SignVersion", TelegramFieldType.Charactor, new TelegramFieldLength(16, false), "")); //서명데이터 버젼
            fields.Add(new TelegramField(33, "SignDataLen", TelegramFieldType.Length, new TelegramFieldLength(04, false), 0, "SignData")); //서명데이터 길이
            // At 1600 wide, SignData is the largest field; together with TransFormData it makes up
            // 2246 of the 2495 declared characters.
            fields.Add(new TelegramField(34, "SignData", TelegramFieldType.Charactor, new TelegramFieldLength(1600, true), "")); //서명데이터
            // ETX and CR close the message and, like the opening STX, are Protocol fields with no
            // property.
            fields.Add(new TelegramField(35, "", TelegramFieldType.Protocol, new TelegramFieldLength(01, false), ETX)); //ETX
            fields.Add(new TelegramField(36, "", TelegramFieldType.Protocol, new TelegramFieldLength(01, false), CR)); //CR

            return fields;
        }

        /// <summary>
        /// 원거래승인일자
        /// </summary>
        public string OrgApprDate
        {
            get { return _orgApprDate; }
            set { _orgApprDate = value; }
        }
        /// <summary>
        /// 원거래승인번호
        /// </summary>
        public string OrgApprNo
        {
            get { return _orgApprNo; }
            set { _orgApprNo = value; }
        }
        /// <summary>
        /// 비밀번호
        /// </summary>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        /// <summary>
        /// 워킹키
        /// </summary>
        public string WorkingKey
        {
            get { return _workingKey; }
            set { _workingKey = value; }
        }
        /// <summary>
        /// Track II Data
        /// </summary>
        public string TrackII
        {
            get { return _trackII; }
            set { _trackII = value; }
        }
        /// <summary>
        /// POS Entry Mode
        /// </summary>
        public string PosEntryMode
        {
            get { return _posEntryMode; }
            set { _posEntryMode = value; }
        }
        /// <summary>
        /// 매장번호
        /// </summary>
        public string Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }
        /// <summary>
        /// 단말기번호
        /// </summary>
        public string TerminalNo
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }
        /// <summary>
        /// 거래구분
        /// </summary>
        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }
        /// <summary>
        /// 신용노드 구분
        /// </summary>
        public string CreditType
        {
            get { return _creditType; }
            set { _creditType = value; }
        }
        /// <summary>
        /// 통신사업자
        /// </summary>
        public string CommAgency
        {
            get { return _commAgency; }
            set { _commAgency = value; }
        }
        /// <summary>
        /// 통신매체 코드
        /// </summary>
        public string Medium
        {
            get { return _medium; }
            set { _medium = value; }
        }
        /// <summary>
        /// 동글 종류
        /// </summary>
        public string DongleType
        {
            get { return _dongleType; }
            set { _dongleType = value; }
        }
        /// <summary>
        /// NORVERIX 예비필드
        /// </summary>
        public string NorverixReserved
        {
            get { return _norverixReserved; }
            set { _norverixReserved = value; }
        }
        /// <summary>
        /// 예비필드
        /// </summary>
        public string Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }
        /// <summary>
        /// 분납업체필드
        /// </summary>
        public string MemberField
        {
            get { return _memberField; }
            set { _memberField = value; }
        }
        /// <summary>
        /// 분납업체코드
        /// </summary>
        public string MemberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }
        /// <summary>
        /// 예비필드
        /// </summary>
        public string UserInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }
        /// <summary>
        /// 서명데이터
        /// </summary>
        public string SignData
        {
            get { return _signData; }
            set { _signData = value; }
        }
        /// <summary>
        /// 서명데이터 버젼
        /// </summary>
        public string SignVersion
        {
            get { return _signVersion; }
            set { _signVersion = value; }
        }
        /// <summary>
        /// 서명데이터 타입    N: 사용안함, S: 사용
        /// </summary>
        public string SignType
        {
            get { return _signType; }
            set
            {
                // The value is stored first so the test below reads the new value. The field group
                // changes only when this setter runs, so an object whose SignType is never
                // assigned keeps its starting enable state.
                _signType = value;

                string[] names;
                names = new string[] { "SignWorkingKey", "SignVersion", "SignDataLen", "SignData" };

                // Only the exact string "S" enables SignWorkingKey, SignVersion, SignDataLen and
                // SignData. The comparison is ordinal and case-sensitive, so any other value,
                // including null, "N" or lowercase "s", disables all four.
                if (_signType == "S") ChangeEnable(names, true);
                else ChangeEnable(names, false);
            }
        }
        /// <summary>
        /// 신용전표 데이타
        /// </summary>
        public string TransFormData
        {
            get { return _transFormData; }
            set { _transFormData = value; }
        }
        /// <summary>
        /// 신용전표 여부   N: 팩스 출력, H: 모바일 전송, M: OK캐쉬백
        /// </summary>
        public string TransForm
        {
            get { return _transForm; }
            set
            {
                // Works like the SignType setter: the new value is stored first, then only "H"
                // enables the TransFormDataLen and TransFormData pair. "N", "M" and every other
                // value, null included, disable both.
                _transForm = value;

                string[] names;
                names = new string[] { "TransFormDataLen", "TransFormData" };

                if (_transForm == "H") ChangeEnable(names, true);
                else ChangeEnable(names, false);
            }
        }
        /// <summary>
        /// 서명 워킹키
        /// </summary>
        public int SignWorkingKey
        {
            get { return _signWorkingKey; }
            set { _signWorkingKey = value; }
        }
        /// <summary>
        /// 공급금액
        /// </summary>
        public double SupplyAmount
        {
            get { return _supplyAmount; }
            set { _supplyAmount = value; }
        }
        /// <summary>
        /// 세금
        /// </summary>
        public double Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }
        /// <summary>
        /// 봉사료
        /// </summary>
        public double Tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        /// <summary>
        /// 총 거래 금액
        /// </summary>
        public double TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }
        /// <summary>
        /// 할부개월
        /// </summary>
        public int Installment
        {
            get { return _installment; }
            set { _installment = value; }
        }
        /// <summary>
        /// 전문일련번호
        /// </summary>
        public int TelegramNo
        {
            // TelegramNo is an int, so its largest value, 2147483647, has 10 digits and fits the
            // 12-wide Number field; negative numbers are not rejected here.
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }
    }
}
