/*
 * Describes a fixed-length request message of format SI240_ZP. The overrides give the Telegram2
 * base its type (Request), its format and an ordered list of 29 fields, and each named field
 * matches a property of the same name below. Field 0 is a 4-wide overall-length field and field 1
 * carries Telegram.STX. Fields 27 and 28 carry Telegram.ETX and Telegram.CR, and fields 2 to 26
 * hold the data. The widths add up to 414, or 410 after the length field. The properties are plain
 * storage, and defaults such as "AP", "Q", "410" and "ZP" exist only in the layout.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    /// <summary>
    /// 밴사간 F1 전문
    /// </summary>
    public class Telegram_SI240ZP : Telegram2
    {
        /// <summary>
        /// Backing fields start as null or 0, so they do not hold the layout defaults until a
        /// caller sets them.
        /// </summary>
        private string _transType;
        private string _terminalNo;
        private string _merchant;
        private string _posEntryMode;
        private string _orgApprNo;
        private string _orgApprDate;
        private string _memberId;
        private string _memberField;
        private string _reserved;
        private string _norverixReserved;
        private string _transType2;
        private string _transType3;
        private string _transType4;
        private string _filler;

        private string _uniqueNo;
        private string _cardNo;
        private string _currCode;
        private string _payType;

        private string _goodsCode;

        private string _orderNo;
        private int _telegramNo;

        private double _totalAmount;
        private double _tips;
        private double _tax;
        private double _taxFree;
        
        protected override TelegramType DefineType() { return TelegramType.Request; }
        protected override TelegramFormat DefineFormat() { return TelegramFormat.SI240_ZP; }
        /// <summary>
        /// Returns a fresh list numbered 0 to 28 in order. The widths total 414: the header is 4+1,
        /// the data is 2+2+4+1+10+4+12+1+20+50+12×4+3+30+6+2+6+50+2+30+4+20+100 = 407, and the
        /// trailer is 1+1. Entries with an empty name have no property behind them; in this class
        /// their only value is the last constructor argument.
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();
            // Length_All field, 4 wide with a default of 0. Nothing in this class computes its
            // value.
            fields.Add(new TelegramField(0, "", TelegramFieldType.Length_All, new TelegramFieldLength(4,false), 0));
            // Fields 1, 27 and 28 are 1-wide Protocol fields holding the Telegram constants STX,
            // ETX and CR, so this Telegram2 message takes its framing characters from Telegram.
            fields.Add(new TelegramField(1, "", TelegramFieldType.Protocol, new TelegramFieldLength(1,false), Telegram.STX));
            // TransType defaults to "AP" and PosEntryMode (field 9) defaults to "Q". TransType2 to
            // TransType4 follow with widths 2, 4 and 1 and empty defaults.
            fields.Add(new TelegramField(2, "TransType", TelegramFieldType.Charactor, new TelegramFieldLength(2,false), "AP"));
            fields.Add(new TelegramField(3, "TransType2", TelegramFieldType.Charactor, new TelegramFieldLength(2,false), ""));
            fields.Add(new TelegramField(4, "TransType3", TelegramFieldType.Charactor, new TelegramFieldLength(4,false), "")); // 보안 : 자동차구입비(13 C Z), 세금일괄납부(14 C Z)
            fields.Add(new TelegramField(5, "TransType4", TelegramFieldType.Charactor, new TelegramFieldLength(1,false), ""));
            fields.Add(new TelegramField(6, "TerminalNo", TelegramFieldType.Charactor, new TelegramFieldLength(10,false), ""));
            fields.Add(new TelegramField(7, "Merchant", TelegramFieldType.Charactor, new TelegramFieldLength(4,false), ""));
            // A 12-wide Number field over an int property. The largest int, 2147483647, has 10
            // digits, so any non-negative int fits with room to spare.
            fields.Add(new TelegramField(8, "TelegramNo", TelegramFieldType.Number, new TelegramFieldLength(12,false), 0));
            fields.Add(new TelegramField(9, "PosEntryMode", TelegramFieldType.Charactor, new TelegramFieldLength(1,false), "Q"));
            fields.Add(new TelegramField(10, "UniqueNo", TelegramFieldType.Charactor, new TelegramFieldLength(20,false), ""));
            // CardNo and OrderNo are both 50 wide, the largest data fields apart from Filler.
            fields.Add(new TelegramField(11, "CardNo", TelegramFieldType.Charactor, new TelegramFieldLength(50,false), ""));
            // TotalAmount, Tips, Tax and TaxFree are each 12-wide Number2 fields that default to
            // 0, and the properties hold them as doubles.
            fields.Add(new TelegramField(12, "TotalAmount", TelegramFieldType.Number2, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(13, "Tips", TelegramFieldType.Number2, new TelegramFieldLength(12, false), 0));
            fields.Add(new TelegramField(14, "Tax", TelegramFieldType.Number2, new TelegramFieldLength(12,false), 0));
            fields.Add(new TelegramField(15, "TaxFree", TelegramFieldType.Number2, new TelegramFieldLength(12,false),0));
            // CurrCode defaults to "410" in the layout only. The CurrCode property stays null
            // until it is set.
            fields.Add(new TelegramField(16, "CurrCode", TelegramFieldType.Charactor, new TelegramFieldLength(3,false),"410"));
            fields.Add(new TelegramField(17, "OrgApprNo", TelegramFieldType.Charactor, new TelegramFieldLength(30,false), ""));
            fields.Add(new TelegramField(18, "OrgApprDate", TelegramFieldType.Charactor,new TelegramFieldLength(6,false), ""));
            // PayType defaults to "ZP", the same letters that end the format name SI240_ZP.
            fields.Add(new TelegramField(19, "PayType", TelegramFieldType.Charactor, new TelegramFieldLength(2,false),"ZP"));
            fields.Add(new TelegramField(20, "GoodsCode", TelegramFieldType.Charactor, new TelegramFieldLength(6,false), ""));
            fields.Add(new TelegramField(21, "OrderNo", TelegramFieldType.Charactor, new TelegramFieldLength(50,false), ""));
            fields.Add(new TelegramField(22, "MemberId", TelegramFieldType.Charactor, new TelegramFieldLength(2,false),""));
            // MemberId (2) and MemberField (30) are followed by Reserved (4) and NorverixReserved
            // (20). All four are empty by default.
            fields.Add(new TelegramField(23, "MemberField", TelegramFieldType.Charactor, new TelegramFieldLength(30, false), ""));            
            fields.Add(new TelegramField(24, "Reserved", TelegramFieldType.Charactor, new TelegramFieldLength(4,false), ""));
            fields.Add(new TelegramField(25, "NorverixReserved", TelegramFieldType.Charactor, new TelegramFieldLength(20, false), ""));
            // Filler takes 100 of the 414 characters, making it the widest field in the layout.
            fields.Add(new TelegramField(26, "Filler", TelegramFieldType.Charactor, new TelegramFieldLength(100,false), ""));
            fields.Add(new TelegramField(27, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.ETX));
            fields.Add(new TelegramField(28, "", TelegramFieldType.Protocol, new TelegramFieldLength(1, false), Telegram.CR));

            return fields;
        }

        public string OrgApprDate
        {
            get { return _orgApprDate; }
            set { _orgApprDate = value; }
        }

        public string OrgApprNo
        {
            get { return _orgApprNo; }
            set { _orgApprNo = value; }
        }

        public string CurrCode
        {
            get { return _currCode; }
            set { _currCode = value; }
        }

        public string PayType
        {
            get { return _payType; }
            set { _payType = value; }
        }

        public string GoodsCode
        {
            get { return _goodsCode;}
            set { _goodsCode = value; }
        }

        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        public string PosEntryMode
        {
            get { return _posEntryMode; }
            set { _posEntryMode = value; }
        }

        public string Merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }

        public string TerminalNo // 보안 : FA번호
        {
            get { return _terminalNo; }
            set { _terminalNo = value; }
        }

        public string TransType
        {
            get { return _transType; }
            set { _transType = value; }
        }

        public string TransType2
        {
            get { return _transType2; }
            set { _transType2 = value; }
        }

        public string TransType3
        {
            get { return _transType3; }
            set { _transType3 = value; }
        }

        public string TransType4
        {
            get { return _transType4; }
            set { _transType4 = value; }
        }
        
        /// <summary>
        /// 밴사공통부분이지만, 현금영수증(문화지역)의 경우 단말기ID로 승인거절
        /// </summary>
        public string NorverixReserved
        {
            get { return _norverixReserved; }
            set { _norverixReserved = value; }
        }

        /// <summary>
        /// NORVERIX -> KIS/KCP/포인트인포 가맹점예약공간
        /// 보안: 지급금액 숫자 10byte->단말기에서 원래 금액과 맞는지 검사(금액)
        /// </summary>
        public string Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }

        /// <summary>
        /// 마일리지 넘어옴
        /// KIS : 업무구분(2)ML(기명식), MS(기명식-마켓), BC(비기명식), BS(비기명식-마켓)
        /// </summary>
        public string MemberField
        {
            get { return _memberField; }
            set { _memberField = value; }
        }

        /// <summary>
        /// KIS : 업무구분(2)ML(기명식), MS(기명식-마켓), BC(비기명식), BS(비기명식-마켓)
        /// </summary>
        public string MemberId
        {
            get { return _memberId; }
            set { _memberId = value;}
        }

        public double Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }

        public double Tips
        {
            get { return _tips; }
            set { _tips = value; }
        }

        public double TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        /// <summary>
        /// KIS - 마일리지
        /// </summary>
        public int TelegramNo
        {
            get { return _telegramNo; }
            set { _telegramNo = value; }
        }

        public string CardNo
        {
            get { return _cardNo; }
            set { _cardNo = value;}
        }

        /// <summary>
        /// 보안: 품(20)면번호(8)품번(7)인증번호(5)
        /// 신용카드 : 주민등록번호
        /// </summary>
        public string UniqueNo
        {
            get { return _uniqueNo; }
            set { _uniqueNo = value; }
        }

        public string Filler
        {
            get { return _filler; }
            set { _filler = value; }
        }

        /// <summary>
        /// 보안 : 품(20) 금액(숫자12)
        /// </summary>
        public double TaxFree
        {
            get { return _taxFree; }
            set { _taxFree = value; }
        }


    }
}
