using System;
using System.Data;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Norvabex.Com.WsData;

namespace Norvabex.Com.WsData
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GetMallGroupCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetMallGroupCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public string Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SetMallOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		
		private object[] results;
		
		internal SetMallOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

namespace Norvabex.Com
{
    #region Telegram_GifticketRes
    /// <summary>
    /// D2SI110 : 상품권 응답전문
    /// </summary>
    public class Telegram_GifticketRes : Telegram
    {
        #region IVenderTelegram 멤버

        private string _version;
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        private string _exchangeId;
        public string ExchangeId
        {
            get { return _exchangeId; }
            set { _exchangeId = value; }
        }

        private string _msgSubCode;
        public string MsgSubCode
        {
            get { return _msgSubCode; }
            set { _msgSubCode = value; }
        }

        private string _branchCode;
        public string BranchCode
        {
            get { return _branchCode; }
            set { _branchCode = value; }
        }

        private string _posCode;
        public string PosCode
        {
            get { return _posCode; }
            set { _posCode = value; }
        }

        private string _posDate;
        public string PosDate
        {
            get { return _posDate; }
            set { _posDate = value; }
        }

        private string _posTime;
        public string PosTime
        {
            get { return _posTime; }
            set { _posTime = value; }
        }

        private string _statusCode;
        public string StatusCode
        {
            get { return _statusCode; }
            set { _statusCode = value; }
        }

        private string _errorCode;
        public string ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private string _body;
        public string Body
        {
            get { return _body; }
            set
            {
                _body = value;

                this.CouponNum = MidH(_body, 0, 12);

                if (StatusCode == "000")
                {
                    switch (this.MsgSubCode)
                    {
                        case "100":
                            this.ProductType = MidH(_body, 12, 10);
                            this.CouponAmt = Util.ToDouble(MidH(_body, 22, 10));
                            this.ProductNum = Util.ToInteger(MidH(_body, 32, 4));

                            this.ProductId = new string[this.ProductNum];
                            this.ProductBarcode = new string[this.ProductNum];
                            this.ProductCnt = new int[this.ProductNum];
                            this.SupplyCode = new string[this.ProductNum];
                            this.ProductCost = new double[this.ProductNum];
                            this.PartnerAmount = new double[this.ProductNum];
                            this.SupplyAmount = new double[this.ProductNum];
                            this.ProductBranchCode = new string[this.ProductNum];
                            int pos = 36;
                            for (int idx = 0; idx < this.ProductNum; idx++)
                            {
                                this.ProductId[idx] = MidH(_body, pos, 13); pos += 13;
                                this.ProductBarcode[idx] = MidH(_body, pos, 13); pos += 13;
                                this.ProductCnt[idx] = Util.ToInteger(MidH(_body, pos, 4)); pos += 4;
                                this.SupplyCode[idx] = MidH(_body, pos, 15); pos += 15;
                                this.ProductCost[idx] = Util.ToDouble(MidH(_body, pos, 10)); pos += 10;
                                this.PartnerAmount[idx] = Util.ToDouble(MidH(_body, pos, 10)); pos += 10;
                                this.SupplyAmount[idx] = Util.ToDouble(MidH(_body, pos, 10)); pos += 10;
                                this.ProductBranchCode[idx] = MidH(_body, pos, 20); pos += 20;
                            }
                            break;
                        case "101":
                            this.CouponUseAmt = Util.ToDouble(MidH(_body, 12, 10));
                            this.CouponAmt = Util.ToDouble(MidH(_body, 22, 10));
                            this.AdmitNum = MidH(_body, 32, 20);
                            break;
                        default:
                            this.AdmitNum = MidH(_body, 12, 20);
                            break;
                    }
                }
                else
                {
                    this.ErrorMessage = MidH(_body, 12, 128);
                }
            }
        }

        private string _couponNum;
        public string CouponNum
        {
            get { return _couponNum; }
            set { _couponNum = value; }
        }

        private string _productType;
        public string ProductType
        {
            get { return _productType; }
            set { _productType = value; }
        }

        private double _couponAmt;
        public double CouponAmt
        {
            get { return _couponAmt; }
            set { _couponAmt = value; }
        }

        private int _productNum;
        public int ProductNum
        {
            get { return _productNum; }
            set { _productNum = value; }
        }

        private string[] _productId;
        public string[] ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        private string[] _productBarcode;
        public string[] ProductBarcode
        {
            get { return _productBarcode; }
            set { _productBarcode = value; }
        }

        private int[] _productCnt;
        public int[] ProductCnt
        {
            get { return _productCnt; }
            set { _productCnt = value; }
        }

        private string[] _supplyCode;
        public string[] SupplyCode
        {
            get { return _supplyCode; }
            set { _supplyCode = value; }
        }

        private double[] _productCost;
        public double[] ProductCost
        {
            get { return _productCost; }
            set { _productCost = value; }
        }

        private double[] _partnerAmount;
        public double[] PartnerAmount
        {
            get { return _partnerAmount; }
            set { _partnerAmount = value; }
        }

        private double[] _supplyAmount;
        public double[] SupplyAmount
        {
            get { return _supplyAmount; }
            set { _supplyAmount = value; }
        }

        private string[] _productBranchCode;
        public string[] ProductBranchCode
        {
            get { return _productBranchCode; }
            set { _productBranchCode = value; }
        }

        private string _errorMessage;
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        private double _couponUseAmt;
        public double CouponUseAmt
        {
            get { return _couponUseAmt; }
            set { _couponUseAmt = value; }
        }

        private string _admitNum;    // 승인번호
        public string AdmitNum
        {
            get { return _admitNum; }
            set { _admitNum = value; }
        }

        private string MidH(string str, int idx, int len)
        {
            if (str == null) str = "";
            byte[] data = KsEnc.GetBytes(str);
            if (data.Length <= idx) { return ""; }

            if (data.Length < idx + len) { len = data.Length - idx; }

            return KsEnc.GetString(data, idx, len).TrimEnd();
        }
        #endregion

        #region Telegram Members
        /// <summary>
        /// 전문 종류 설정
        /// </summary>
        protected override TelegramType DefineType()
        {
            return TelegramType.Response;
        }

        /// <summary>
        /// 전문 양식 설정
        /// </summary>
        protected override TelegramFormat DefineFormat()
        {
            return TelegramFormat.Gifticket_Res;
        }

        /// <summary>
        /// 전문 필드 정의
        /// </summary>
        protected override List<TelegramField> DefineFields()
        {
            List<TelegramField> fields = new List<TelegramField>();

            fields.Add(new TelegramField(0, "Version", TelegramFieldType.Charactor, new TelegramFieldLength(4), "0002"));
            fields.Add(new TelegramField(1, "ExchangeId", TelegramFieldType.Charactor, new TelegramFieldLength(6), ""));
            fields.Add(new TelegramField(2, "MsgSubCode", TelegramFieldType.Charactor, new TelegramFieldLength(3), ""));
            fields.Add(new TelegramField(3, "BranchCode", TelegramFieldType.Charactor, new TelegramFieldLength(10), ""));
            fields.Add(new TelegramField(4, "PosCode", TelegramFieldType.Charactor, new TelegramFieldLength(10), ""));
            fields.Add(new TelegramField(5, "PosDate", TelegramFieldType.Charactor, new TelegramFieldLength(8), ""));
            fields.Add(new TelegramField(6, "PosTime", TelegramFieldType.Charactor, new TelegramFieldLength(6), ""));
            fields.Add(new TelegramField(7, "StatusCode", TelegramFieldType.Charactor, new TelegramFieldLength(3), ""));
            fields.Add(new TelegramField(8, "ErrorCode", TelegramFieldType.Charactor, new TelegramFieldLength(5), ""));
            fields.Add(new TelegramField(9, "BodyLen", TelegramFieldType.Length, new TelegramFieldLength(4), 0, "Body"));
            fields.Add(new TelegramField(10, "Body", TelegramFieldType.Charactor, new TelegramFieldLength(1600, true), ""));

            return fields;
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// 입장 동작
    /// </summary>
    public enum AdmissionCommandEnum
    {
        Admission = 1,
        Cancel = 2,
        Query = 3
    }

    /// <summary>
    /// 입장 오류 코드
    /// </summary>
    public static class AdmissionErrorConst
    {
        /// <summary>
        /// 취소됨[7001]
        /// </summary>
        public const string ADM_Error_Canceled = "7001";
    }

    /// <summary>
    /// 입장 서비스 종류
    /// </summary>
    public enum AdmissionServiceEnum
    {
        None = 0,
        Creditcard = 0x1,
        Pointcard = 0x2,
        Cashreceipt = 0x4,
        Check = 0x8,
        Coupon = 0x10,
        Barcode = 0x20,
        Stamp = 0x40,
        MobileCoupon = 0x80,
        SimplePay = 0x100,
        EtcPay = 0x200,
        PrePay = 0x400,
        TaxRefund = 0x800,
        Kaffa = 0x1000,
    }

    /// <summary>
    /// 입장 유형(MENU, TABLE, SALE) 상태
    /// </summary>
    public static class AdmissionTypeConst
    {
        /// <summary>
        /// 없음[0]
        /// </summary>
        public const string ADM_None = "0";
        /// <summary>
        /// 카드 : 금액 적립[1] - BANK_CARD 참조
        /// </summary>
        public const string ADM_Credit = "1";
        /// <summary>
        /// 멤버십 : 포인트 적립[2] - PC_CARD 참조
        /// </summary>
        public const string ADM_Point_Add = "2";
        /// <summary>
        /// 카드 : 금액 적립[3] - BANK_CARD 참조 + 멤버십 : 포인트 적립[2] - PC_CARD 참조
        /// </summary>
        public const string ADM_CreditPoint_Add = "3";
        /// <summary>
        /// 멤버십 : 포인트 사용[4] - PC_CARD 참조
        /// </summary>
        public const string ADM_Point_Use = "4";
        /// <summary>
        /// 현금영수증[5] - CR_CARD 참조
        /// </summary>
        public const string ADM_Cash = "5";
        /// <summary>
        /// 현금영수증 포인트 적립[6] - CR_CARD 참조
        /// </summary>
        public const string ADM_CashPoint_Add = "6";
        /// <summary>
        /// 멤버십 : 포인트 할인[7] - PC_CARD 참조
        /// </summary>
        public const string ADM_Point_Discount = "7";
        /// <summary>
        /// 바코드[8] - DEALING 참조
        /// </summary>
        public const string ADM_Barcode = "8";
        /// <summary>
        /// 쿠폰[9] - COUPON_CODE 참조
        /// </summary>
        public const string ADM_Coupon = "9";
        /// <summary>
        /// 포인트쿠폰 도장 적립[A] - 상품권[G] 참조
        /// </summary>
        public const string ADM_Stamp_Add = "A";
        /// <summary>
        /// 포인트쿠폰 도장 차감[B] - 상품권[G] 참조
        /// </summary>
        public const string ADM_Stamp_Use = "B";
        /// <summary>
        /// 모바일쿠폰[C] - COUPON_CODE 참조
        /// </summary>
        public const string ADM_MobileCoupon = "C";
        /// <summary>
        /// 간편결제[D] - BANK_CARD 참조
        /// </summary>
        public const string ADM_SimplePay = "D";
        /// <summary>
        /// 선불 사용[E] - CLIENT_ID 참조 (입금)
        /// </summary>
        public const string ADM_PrePay_Add = "E";
        /// <summary>
        /// 할인[-] - 무료[H] 참조
        /// </summary>
        public const string ADM_Discount = "-";
        /// <summary>
        /// DCC[~] - GIFT_TICKET 참조
        /// </summary>
        public const string ADM_Gift = "~";
        /// <summary>
        /// 선불 환불[F] - CLIENT_ID 참조 (출금)
        /// </summary>
        public const string ADM_PrePay_Refund = "F";
        /// <summary>
        /// 기타결제[G] - ETC_PAY 참조
        /// </summary>
        public const string ADM_EtcPay = "G";
        /// <summary>
        /// 선불 제공[H] - 무료[H] 참조
        /// </summary>
        public const string ADM_PrePay = "H";
        /// <summary>
        /// 면세환급[I] - TAX_REFUND 참조
        /// </summary>
        public const string ADM_TaxRefund = "I";
        /// <summary>
        /// 면세[J] - ISSUE CODE 참조
        /// </summary>
        public const string ADM_TaxFree = "J";
        /// <summary>
        /// KAFFA 전자결제[K] - ISSUE CODE 참조
        /// </summary>
        public const string ADM_Kaffa = "K";
    }

    /// <summary>
    /// 일정 간격으로 실행되는 비동기 작업 실행 옵션
    /// </summary>
    public enum AsyncRunOption
    {
        /// <summary>
        /// 대기 상태
        /// </summary>
        Standby,
        /// <summary>
        /// 종료 상태
        /// </summary>
        Stop,
        /// <summary>
        /// 강제 종료 상태
        /// </summary>
        Escape
    }

    /// <summary>
    /// 현금할인 1차상태
    /// </summary>
    public enum Calc1stStateType
    {
        CmNone,
        CmCash,
        CmCreditAuto,
        CmCreditManual,
        CmPoint,
        CmService
    }

    /// <summary>
    /// 현금영수증 거래구분
    /// </summary>
    public enum CashDealEnum
    {
        /// <summary>
        /// 소득공제[0]
        /// </summary>
        Person,
        /// <summary>
        /// 지출증빙[1]
        /// </summary>
        Company
    }

    /// <summary>
    /// 제한된 공용 상수
    /// </summary>
    public static class CommonDefine
    {
        public const char NUL = '\0';
        public const char SOH = '\x01';
        public const char FS = '\x1C';
        public const char CR = '\x0D';
        public const char ESC = '\x1B';
        public const char FF = '\x0C';
        public const char DC1 = '\x11';
        public const char DC2 = '\x12';
        public const char DC4 = '\x14';
        public const char LF = '\x0A';
        public const char GS = '\x1D';
        public const char SO = '\x0E';
        public const char SI = '\x0F';
        public const char STX = '\x02';
        public const char ETX = '\x03';
        public const char ENQ = '\x05';
        public const char ACK = '\x06';
        public const char NAK = '\x15';
        public const char DLE = '\x10';
        public const char SYN = '\x16';
        public const char RS = '\x1E';
    }

    /// <summary>
    /// 카드인식선택창 처리결과
    /// </summary>
    public enum CreditResultType
    {
        Success,
        Error_Telegram,
        Error,
        Error_Cancel,
        Error_CancelFail
    }

    /// <summary>
    /// 분리 옵션
    /// </summary>
    public enum CutOptionEnum
    {
        None,
        Group,
        Menu,
        Seller
    }

    [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal struct DRIVER_INFO_2
    {
        /// <remarks/>
        public uint cVersion;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pName;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pEnvironment;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pDriverPath;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pDataFile;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pConfigFile;
    }

    /// <summary>
    /// Date Interval
    /// </summary>
    public enum DateInterval
    {
        Day = 0,
        DayOfYear = 1,
        Hour = 2,
        Minute = 3,
        Month = 4,
        Quarter = 5,
        Second = 6,
        Weekday = 7,
        WeekOfYear = 8,
        Year = 9
    }

    /// <summary>
    /// 배달 상태
    /// </summary>
    public static class DeliveryStatusConst
    {
        /// <summary>
        /// 주문[O]
        /// </summary>
        public const string DELI_STAT_Order = "O";
        /// <summary>
        /// 배달[D]
        /// </summary>
        public const string DELI_STAT_Delivery = "D";
        /// <summary>
        /// 완료[C]
        /// </summary>
        public const string DELI_STAT_Complete = "C";
        /// <summary>
        /// 회수[R]
        /// </summary>
        public const string DELI_STAT_Retrieve = "R";
        /// <summary>
        /// 예외[X]
        /// </summary>
        public const string DELI_STAT_Except = "X";
    }

    public delegate void DidDequeueEventHandler<T>(object sender, DidDequeueEventArgs<T> e);

    public delegate void DidEnqueueEventHandler<T>(object sender, DidEnqueueEventArgs<T> e);

    public enum DiscountPointType { DpNone = 0, DpAllTable = 1, DpCustomerTable = 2, DpCustomerSelectedTable = 3, DpCustomerOwn = 4, DpCustomerGrade = 5 }

    public enum DiscountTableIndexEnum
    {
        All = 0,
        Creditcard = 0,
        Cash = 1,
        Etc = 2,
        Cashreceipt = 3,
        Trust = 4
    }

    public enum EditModeEnum
    {
        /// <summary>
        /// 편집 아님
        /// </summary>
        None,
        /// <summary>
        /// 편집 수행
        /// </summary>
        Edit
    }

    interface ICreditBase
    {
        /// <summary>
        /// 인식블럭 시작범위
        /// </summary>
        int MaxBufferSize { get; }

        void Approval(byte[] ip, int port, byte[] reqData, int cTimeout, int rTimeout, ref CreditResultType rstType, ref int rstCode, ref byte[] resData, ref String errMsg);
        /// <summary>
        /// 회신전문 형태 검증
        /// </summary>
        bool CheckTelegramFormat(ITelegram tgr);
        ITelegram CreateResponseTelegram(ITelegram tgr);
    }

    /// <summary>
    /// D2Si100 전문 처리 인터페이스
    /// </summary>
    public interface ITelegram
    {
        /// <summary>
        /// 전문 Type
        /// </summary>
        TelegramType Type { get; }
        /// <summary>
        /// 전문 Format
        /// </summary>
        TelegramFormat Format { get; }

        /// <summary>
        /// 초기화
        /// </summary>
        void Initialize();
        /// <summary>
        /// 전문길이 반환
        /// </summary>
        int GetLength();
        /// <summary>
        /// 전문 byte 반환
        /// </summary>
        byte[] GetData();
        /// <summary>
        /// 전문 string 반환
        /// </summary>
        string GetStrData();
        /// <summary>
        /// 전문 byte 설정
        /// </summary>
        bool SetData(byte[] data);
    }

    /// <summary>
    /// KeyFile 타입과 일자에 대해.. 유효일자 및 체크문자 리턴..
    /// </summary>
    public struct KSLockInfo
    {
        // for KSUPDT.KS
        public string FileType;                        		// 001 : Filetype 
        public string Version;                        		// 002 : 버전 
        public string Agent;                        		// 003 : 대리점코드 
        public string BizNo;                        		// 004 : 사업자번호 
        public string PosName;                        		// 005 : 업소명 
        public string TermID;                        		// 006 : 단말기번호 
        public string CertType;                        		// 007 : 인증타입 
        public string CertDate;                        		// 008 : 인증일자 
        public string CertStat;                        		// 009 : 인증여부 
        public string Desc1;                        		// 010 : 설명1 
        public string Desc2;                        		// 011 : 설명2 
        public string Special;                        		// 012 : 특이사항 
        public string UserFlag;                        		// 013 : 사용자플래그 
        public string Filename;                        		// 014 : 다운로드 파일명 
        public string DownloadURL;                        	// 015 : 다운로드 URL 
        public string ForceDownload;                        // 016 : 강제 다운로드 flag 
    }

    /// <summary>
    /// keyFile 상태 문자열 반환 (KSecurity.CheckKeyErrorMessage)
    /// </summary>
    public enum KeyfileStatusEnum
    {
        /// <summary>
        /// 정상
        /// </summary>
        keyFileOk,
        /// <summary>
        /// 파일 없음
        /// </summary>
        keyFileNoExist,
        /// <summary>
        /// 파일 열기 오류
        /// </summary>
        keyFileOpenError,
        /// <summary>
        /// 파일 디코딩 오류
        /// </summary>
        keyFileDecodingError
    }

    /// <summary>
    /// 모바일 쿠폰 기능
    /// </summary>
    public struct MobileCouponStruct
    {
        /// <summary>
        /// 사용여부
        /// </summary>
        public bool Useable;
        public String IPAddress;
        public Int64 Port;
        /// <summary>
        /// 단말기ID
        /// </summary>
        public String ID;
        /// <summary>
        /// 결제금액 조정 여부
        /// </summary>
        public bool UseAmount;
        /// <summary>
        /// 사용하지 않는 금액은 마일리지로 전충(Y/N)
        /// </summary>
        public bool ReturnToMilage;
    }

    /// <summary>
    /// 숫자박스 스타일
    /// </summary>
    public enum NumricInputEnum
    {
        None,
        /// <summary>
        /// 숫자 지움
        /// </summary>
        Clear,
        /// <summary>
        /// 숫자 뒤로감 (Backspace)
        /// </summary>
        Backspace
    }

    public static class OrderNoTypeConst
    {
        /// <summary>
        /// [select]
        /// </summary>
        public const string ORDERNO_TYPE_Select = "select";
        /// <summary>
        /// [select_code]
        /// </summary>
        public const string ORDERNO_TYPE_SelectCode = "select_code";
        /// <summary>
        /// [ ]
        /// </summary>
        public const string ORDERNO_TYPE_Default = "";
    }

    [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal struct PRINTER_INFO_2
    {

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pServerName;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pPrinterName;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pShareName;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pPortName;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pDriverName;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pComment;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pLocation;

        /// <remarks/>
        public System.IntPtr pDevMode;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pSepFile;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pPrintProcessor;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pDatatype;

        /// <remarks/>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string pParameters;

        /// <remarks/>
        public System.IntPtr pSecurityDescriptor;

        /// <remarks/>
        public uint Attributes;

        /// <remarks/>
        public uint Priority;

        /// <remarks/>
        public uint DefaultPriority;

        /// <remarks/>
        public uint StartTime;

        /// <remarks/>
        public uint UntilTime;

        /// <remarks/>
        public uint Status;

        /// <remarks/>
        public uint cJobs;

        /// <remarks/>
        public uint AveragePPM;
    }

    /// <summary>
    /// POS 동작 구분
    /// </summary>
    public enum PosType { Server, Client, Standalone }

    /// <summary>
    /// 선불 환경 설정
    /// </summary>
    public enum PrepayConfigEnum
    {
        /// <summary>
        /// 차감표
        /// </summary>
        Deduction,
        /// <summary>
        /// 수입표
        /// </summary>
        Income,
        /// <summary>
        /// 고객
        /// </summary>
        Customer
    }

    /// <summary>
    /// 레지스트리 접근 타입
    /// </summary>
    public enum RegistryType
    {
        /// <summary>
        /// HKEY_CLASSES_ROOT
        /// </summary>
        ClassesRoot,
        /// <summary>
        /// HKEY_CURRENT_USER
        /// </summary>
        CurrentUser,
        /// <summary>
        /// HKEY_LOCAL_MACHINE
        /// </summary>
        LocalMachine,
        /// <summary>
        /// HKEY_USERS
        /// </summary>
        Users,
        /// <summary>
        /// HKEY_CURRENT_CONFIG
        /// </summary>
        CurrentConfig
    }

    public enum RemoteClientType { RctOracleClient, RctInstantClient, RctOracleClient9 }

    /// <summary>
    /// DB 접속 타입
    /// </summary>
    public enum RemoteType
    {
        /// <summary>
        /// Local DB
        /// </summary>
        RtLocal,
        /// <summary>
        /// 원격접속(정한시간) DB
        /// </summary>
        RtRemoteSometime,
        /// <summary>
        /// 원격접속(항상) DB
        /// </summary>
        RtRemoteAll
    }

    /// <remarks/>
    public struct SYSTEMTIME
    {
        /// <remarks/>
        public ushort wYear;

        /// <remarks/>
        public ushort wMonth;

        /// <remarks/>
        public ushort wDayOfWeek;

        /// <remarks/>
        public ushort wDay;

        /// <remarks/>
        public ushort wHour;

        /// <remarks/>
        public ushort wMinute;

        /// <remarks/>
        public ushort wSecond;

        /// <remarks/>
        public ushort wMilliseconds;
    }

    /// <summary>
    /// 직매출처리 유형
    /// </summary>
    public enum SaleCancelTypeEnum
    {
        /// <summary>
        /// 재계산
        /// </summary>
        Recalc,
        /// <summary>
        /// 환불
        /// </summary>
        Return
    }

    /// <summary>
    /// 직매출유형
    /// </summary>
    public enum SaleType { StPrePay, StPostPay }

    /// <summary>
    /// 정렬 종류
    /// </summary>
    public enum StringAlignEnum
    {
        /// <summary>
        /// 좌측정렬
        /// </summary>
        Left,
        /// <summary>
        /// 우측정렬
        /// </summary>
        Right,
        /// <summary>
        /// 가운데정렬
        /// </summary>
        Center
    }

    /// <summary>
    /// 나누기 레포트 유형
    /// </summary>
    public enum SummaryTypeEnum
    {
        /// <summary>
        /// 정산일 경우 레지스트리에 저장된 설정에 따름
        /// </summary>
        Setting = -1,
        /// <summary>
        /// 그룹합계
        /// </summary>
        Summary,
        /// <summary>
        /// 상세보기
        /// </summary>
        Detail,
        /// <summary>
        /// 그룹합계+상세보기
        /// </summary>
        SummaryAndDetail,
        /// <summary>
        /// 그룹별+품목별 합계
        /// </summary>
        Summary2,
        /// <summary>
        /// 커트계
        /// </summary>
        Summary3,
        Use = Setting
    }

    public enum TableSelectAction
    {
        /// <summary>
        /// 주문
        /// </summary>
        TsaOrder,
        /// <summary>
        /// 정산
        /// </summary>
        TsaCalc,
        /// <summary>
        /// 정산전용 모드로 실행
        /// </summary>
        TsaCalcOnly,
        /// <summary>
        /// 주문전용 모드로 실행
        /// </summary>
        TsaOrderOnly
    }

    /// <summary>
    /// 테이블 상태
    /// </summary>
    public static class TableStatusConst
    {
        /// <summary>
        /// EMPTY
        /// </summary>
        public const string TABLE_STAT_Empty = "";
        /// <summary>
        /// 예약[B]
        /// </summary>
        public const string TABLE_STAT_Booking = "B";
        /// <summary>
        /// 조리[O]
        /// </summary>
        public const string TABLE_STAT_Occupied = "O";
        /// <summary>
        /// 조리+부분정산[P]
        /// </summary>
        public const string TABLE_STAT_CalcedPartial = "P";
        /// <summary>
        /// 완료[E]
        /// </summary>
        public const string TABLE_STAT_Complete = "E";
        /// <summary>
        /// 취소[C]
        /// </summary>
        public const string TABLE_STAT_Cancel = "C";
        /// <summary>
        /// 부도[F]
        /// </summary>
        public const string TABLE_STAT_Dishonor = "F";
        /// <summary>
        /// 선정산[M]
        /// </summary>
        public const string TABLE_STAT_PreCalc = "M";
        /// <summary>
        /// 임시[T]
        /// </summary>
        public const string TABLE_STAT_Temporary = "T";
        /// <summary>
        /// 분리[D]
        /// </summary>
        public const string TABLE_STAT_Divide = "D";
        /// <summary>
        /// 분리원테이블[S]
        /// </summary>
        public const string TABLE_STAT_DivideSub = "S";
        /// <summary>
        /// 환불[R]
        /// </summary>
        public const string TABLE_STAT_Return = "R";
    }

    /// <summary>
    /// 테이블 유형
    /// </summary>
    public static class TableTypeConst
    {
        /// <summary>
        /// 홀테이블[F]
        /// </summary>
        public const string TABLE_Floor = "F";
        /// <summary>
        /// 배달[D]
        /// </summary>
        public const string TABLE_Delivery = "D";
        /// <summary>
        /// 포장[P]
        /// </summary>
        public const string TABLE_Packing = "P";
        /// <summary>
        /// 테이크아웃[T]
        /// </summary>
        public const string TABLE_Takeout = "T";
        /// <summary>
        /// CoedaID Delivery
        /// </summary>
        public const string TABLE_DeliveryCID = "C";
        /// <summary>
        /// 고객키오스크[I]
        /// </summary>
        public const string TABLE_Customer = "I";
        /// <summary>
        /// SmartOrder[S]
        /// </summary>
        public const string TABLE_Smartorder = "S";
        /// <summary>
        /// FoodTech Order[O]
        /// </summary>
        public const string TABLE_FoodTech = "O";
    }

    /// <summary>
    /// 테이블 뷰 형태
    /// </summary>
    public enum TableViewType
    {
        /// <summary>
        /// 금액
        /// </summary>
        TvtAmount,
        /// <summary>
        /// 메뉴
        /// </summary>
        TvtMenu,
        /// <summary>
        /// 기타
        /// </summary>
        TvtEtc,
        /// <summary>
        /// 고객
        /// </summary>
        TvtCustomer
    }

    /// <summary>
    /// 테이블 뷰 형태(확장)
    /// </summary>
    [FlagsAttribute()]
    public enum TableViewType2 : int
    {
        /// <summary>
        /// 없음
        /// </summary>
        None = 0,

        /// <summary>
        /// 금액
        /// </summary>
        TvtAmount = 1,
        /// <summary>
        /// 판매상품
        /// </summary>
        TvtMenu = 2,
        /// <summary>
        /// 선택메뉴(옵션)
        /// </summary>
        TvtMenuOpt = 4,
        /// <summary>
        /// 인원수
        /// </summary>
        TvtCustCnt = 8,
        /// <summary>
        /// 고객명(할인적립카드명)
        /// </summary>
        TvtCustName = 16,
        /// <summary>
        /// 주문시간
        /// </summary>
        TvtTimeOrder = 32,
        /// <summary>
        /// 경과시간
        /// </summary>
        TvtTimePass = 64,
        /// <summary>
        /// 직원(종사자코드)
        /// </summary>
        TvtStaff = 128,

        All = 0x7FFFFFFF
    }

    /// <summary>
    /// 필드 타입
    /// </summary>
    public enum TelegramFieldType
    {
        /// <summary>
        /// 문자열
        /// </summary>
        Charactor,
        /// <summary>
        /// 숫자
        /// </summary>
        Number,
        /// <summary>
        /// 숫자2
        /// </summary>
        Number2,
        /// <summary>
        /// 프로토콜
        /// </summary>
        Protocol,
        /// <summary>
        /// 길이
        /// </summary>
        Length,
        /// <summary>
        /// 길이 ALL
        /// </summary>
        Length_All,
        /// <summary>
        /// 컴퓨터 byte 형식
        /// </summary>
        Byte,
        /// <summary>
        /// BASE64 문자열
        /// </summary>
        Byte64,
        /// <summary>
        /// Int
        /// </summary>
        Int,
    }

    /// <summary>
    /// 전문 format
    /// </summary>
    public enum TelegramFormat
    {
        /// <summary>
        /// null
        /// </summary>
        None = 0,
        /// <summary>
        /// SI240 : 240 bytes
        /// </summary>
        SI240 = 1,
        /// <summary>
        /// SI240 : 240 bytes - Response
        /// </summary>
        SI240_Res = 2,
        /// <summary>
        /// SI240 : 240 bytes - 포인트전용
        /// </summary>
        SI240_Point = 3,
        /// <summary>
        /// SI240 : 240 bytes - Response - 포인트전용
        /// </summary>
        SI240_Point_Res = 4,
        /// <summary>
        /// 204 : 가변 - 신용승인
        /// </summary>
        _204_PW = 5,
        /// <summary>
        /// 204 : 가변 - Response - 신용승인
        /// </summary>
        _204_PW_Res = 6,
        /// <summary>
        /// SI240 : 240 bytes - 근거리
        /// </summary>
        SI240_LA = 7,
        /// <summary>
        /// SI240 : 240 bytes - Response - 근거리
        /// </summary>
        SI240_LA_Res = 8,
        /// <summary>
        /// SI240 : 240 bytes - POS 업데이트
        /// </summary>
        SI240_NT = 9,
        /// <summary>
        /// SI240 : 240 bytes - Response - POS 업데이트
        /// </summary>
        SI240_NT_Res = 10,
        /// <summary>
        /// TERM : 700 bytes
        /// </summary>
        TERM = 11,
        /// <summary>
        /// TERM : 700 bytes - Response
        /// </summary>
        TERM_Res = 12,
        /// <summary>
        /// 204(FOR IC) : 가변 - 신용승인
        /// </summary>
        _204_KW = 13,
        /// <summary>
        /// 204(FOR IC) : 가변 - Response - 신용승인
        /// </summary>
        _204_KW_Res = 14,
        /// <summary>
        /// D2SI100 : 상품권 전문
        /// </summary>
        Gifticket = 15,
        /// <summary>
        /// D2SI100 : 상품권 Response 전문
        /// </summary>
        Gifticket_Res = 16,
        /// <summary>
        /// SI240 : 240 bytes - Wechat
        /// </summary>
        SI240_Wechat = 17,
        Tmoney_Pay = 18,
        Tmoney_Pay_Res = 19,
        Tmoney_Return = 20,
        Tmoney_Return_Res = 21,
        Tmoney_ReturnACK = 22,
        Tmoney_PL = 23,
        Tmoney_PL_Res = 24,
        _204_NO = 25,
        _204_NO_Res = 26,
        _DCC_Res = 27,
        Coupon = 28,
        Coupon_Res = 29,
        /// <summary>
        /// SI240 : 240 bytes - 제로페이
        /// </summary>
        SI240_ZP = 30,
        /// <summary>
        /// SI240 : 240 bytes - 제로페이 - Response
        /// </summary>
        SI240_ZP_Res = 31,
        Kaffa = 32,
        Kaffa_Res = 33,
        /// <summary>
        /// BQ : BQ Pay
        /// </summary>
        BQ = 34,
        /// <summary>
        /// BQ : BQ Pay - Res
        /// </summary>
        BQ_Res = 35,
        /// <summary>
        /// 204(FOR OCR) : 가변 - 신용승인
        /// </summary>
        _204_OW = 36,
        /// <summary>
        /// 204(FOR OCR) : 가변 - Response - 신용승인
        /// </summary>
        _204_OW_Res = 37,
        /// <summary>
        /// KSPAY : 카드결제취소 승인
        /// </summary>
        KSPay_Cancel = 38,
        /// <summary>
        /// KSPAY : 카드결제취소 승인 - Response
        /// </summary>
        KSPay_Cancel_Res = 39,
        Unknown = None
    }

    /// <summary>
    /// 전문 타입
    /// </summary>
    public enum TelegramType
    {
        /// <summary>
        /// 전문 타입이 되지 않지만 인텐션의 무효값으로 사용한다.
        /// </summary>
        None,
        /// <summary>
        /// 보냄.
        /// </summary>
        Request,
        /// <summary>
        /// 받음.
        /// </summary>
        Response,
        /// <summary>
        /// 보내고 받음
        /// </summary>
        Both,
        Unknown = None
    }

    /// <summary>
    /// 타임세일 상태
    /// </summary>
    public static class TimesaleStatusConst
    {
        /// <summary>
        /// 주문[I]
        /// </summary>
        public const string TIME_STAT_Order = "I";
        /// <summary>
        /// 완료[J]
        /// </summary>
        public const string TIME_STAT_Complete = "J";
    }

    /// <summary>
    /// 밴사 타입
    /// </summary>
    public enum VANType
    {
        /// <summary>
        /// Key Security
        /// </summary>
        NORVERIX,
        /// <summary>
        /// GIFT
        /// </summary>
        GIFT,
        /// <summary>
        /// Cash on T-Money Card - Product Version is (Shared element of SM)
        /// <para>* 오프라인 교통카드 충전 결제 방식</para>
        /// </summary>
        TMONEY,
        /// <summary>
        /// Communication service package
        /// </summary>
        KSCAT,
        /// <summary>
        /// 교식위 전자결제
        /// </summary>
        KAFFA,
        /// <summary>
        /// KSPAY
        /// </summary>
        KSPAY
    }

    /// <summary>
    /// 유효한 코드 타입
    /// </summary>
    public enum ValidCodeEnum
    {
        Numeric,
        AlphaNumeric
    }

    /// <summary>
    /// 부가세 설정
    /// </summary>
    public enum VatConfigEnum
    {
        /// <summary>
        /// 없음[-1]
        /// </summary>
        None = -1,
        /// <summary>
        /// 포함[0]
        /// </summary>
        Include,
        /// <summary>
        /// 별도[1]
        /// </summary>
        Exclude,
        /// <summary>
        /// 면세[2]
        /// </summary>
        Free,
        /// <summary>
        /// 메뉴별[3]
        /// </summary>
        Menu
    };

    /// <summary>
    /// 부가세 설정 유형
    /// </summary>
    public static class VatConfigTypeConst
    {
        /// <summary>
        /// 포함[3]
        /// </summary>
        public const string VAT_Include = "3";
        /// <summary>
        /// 별도[1]
        /// </summary>
        public const string VAT_Exclude = "1";
        /// <summary>
        /// 면세[2]
        /// </summary>
        public const string VAT_Free = "2";
        /// <summary>
        /// 메뉴별[0]
        /// </summary>
        public const string VAT_Menu = "0";
    }

    public delegate void WillDequeueEventHandler<T>(object sender, WillDequeueEventArgs<T> e);
    public delegate void WillEnqueueEventHandler<T>(object sender, WillEnqueueEventArgs<T> e);
}

namespace Norvabex.Com.WsBase
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void DelCustGradesCompletedEventHandler(object sender, DelCustGradesCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void DeleteMenuGroupsCompletedEventHandler(object sender, DeleteMenuGroupsCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void DeleteMenuGroups_3CompletedEventHandler(object sender, DeleteMenuGroups_3CompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void DeleteMenusCompletedEventHandler(object sender, DeleteMenusCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void DeleteMenus_3CompletedEventHandler(object sender, DeleteMenus_3CompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetBizGroupListCompletedEventHandler(object sender, GetBizGroupListCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetBizListCompletedEventHandler(object sender, GetBizListCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetCustGradeListCompletedEventHandler(object sender, GetCustGradeListCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetGroupScreenList2CompletedEventHandler(object sender, GetGroupScreenList2CompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetGroupScreenListCompletedEventHandler(object sender, GetGroupScreenListCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetGuideListCompletedEventHandler(object sender, GetGuideListCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetMateMaxDateCompletedEventHandler(object sender, GetMateMaxDateCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetMenuGroupListCompletedEventHandler(object sender, GetMenuGroupListCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetMenuListCompletedEventHandler(object sender, GetMenuListCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetMenuList_3CompletedEventHandler(object sender, GetMenuList_3CompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
	public delegate void GetMenuOptionListCompletedEventHandler(object sender, GetMenuOptionListCompletedEventArgs e);
}

namespace Norvabex.Com.Comm
{
    public delegate void XMODEMSentEventHandler(object sender, XMODEMSentEventArgs e);
}

namespace Norvabex.Com.Data
{
	/// <summary>
	/// DBMS 종류
	/// </summary>
	public enum DBMSType
	{
	    /// <summary>
	    /// 없음
	    /// </summary>
	    None,
	    /// <summary>
	    /// Oracle
	    /// </summary>
	    Oracle,
	    /// <summary>
	    /// MS-SQL
	    /// </summary>
	    MsSql
	}

    /// <summary>
    /// DB 데이터 타입
    /// </summary>
    public enum DbDataType
    {
        /// <summary>
        /// 없음
        /// </summary>
        None,
        /// <summary>
        /// 'External File' : LOB locator that encapsulates a large binary file stored outside the database. 
        /// </summary>
        ORA_BFile,
        /// <summary>
        /// 'Binary Large OBject' : LOB locator that encapsulates a large unstructured binary objec 
        /// </summary>
        ORA_Blob,
        /// <summary>
        /// Char : 고정 길이, 문자
        /// </summary>
        ORA_Char,
        /// <summary>
        /// 'Character Large OBject' : LOB locator that encapsulates a large character object. 
        /// </summary>
        ORA_Clob,
        /// <summary>
        /// OracleDataReader이며, CommandType를 OracleCommandType.RefCursor로 설정으로 반환
        /// </summary>
        ORA_Cursor,
        /// <summary>
        /// DateTime : DATE, TIMESTAMP
        /// </summary>
        ORA_DateTime,
        /// <summary>
        /// Serializable : value representing a day, hour, min, sec and fractional sec in character. INTERVAL DAY TO SECOND 로 리턴
        /// </summary>
        ORA_IntervalDayToSecond,
        /// <summary>
        /// Serializable : value representing a year and months where fields are not applicable.  INTERVAL YEAR TO MONTH 로 리턴
        /// </summary>
        ORA_IntervalYearToMonth,
        /// <summary>
        /// Byte[] : Variable length raw binary data of maximum size 2 GB. : LONG RAW 로 리턴
        /// </summary>
        ORA_LongRaw,
        /// <summary>
        /// String : Variable length fixed-width multibyte national character data of maximum size 2 GB. LONG로 리턴
        /// </summary>
        ORA_LongVarChar,
        /// <summary>
        /// String : Fixed-length national character data of length 1 through 2000 bytes.
        /// </summary>
        ORA_NChar,
        /// <summary>
        /// String : LOB locator that stores a national character large object as a locator which
        /// can be used to access the object
        /// </summary>
        ORA_NClob,
        /// <summary>
        /// int, decimal, float... : NUMBER : 전체 21글자, 소숫점 이하 최대19글자
        /// </summary>
        ORA_Number,
        /// <summary>
        /// String : Variable length national character data of maximum size 4000 bytes.
        /// </summary>
        ORA_NVarChar,
        /// <summary>
        /// String : Variable length raw binary data of maximum size 4000 bytes : Hex String으로 리턴
        /// </summary>
        ORA_Raw,
        /// <summary>
        /// String : String연비를 고려하여 String으로 리턴. OracleRowIdType으로 변환 가능
        /// </summary>
        ORA_RowId,
        /// <summary>
        /// DateTime : TIMESTAMP
        /// </summary>
        ORA_Timestamp = 18,
        /// <summary>
        /// DateTime : TIMESTAMP WITH LOCAL TIME ZONE
        /// </summary>
        ORA_TimestampLocal,
        /// <summary>
        /// DateTime : TIMESTAMP WITH TIME ZONE
        /// </summary>
        ORA_TimestampWithTZ,
        /// <summary>
        /// String : Variable length character data of maximum size 4000 bytes.
        /// </summary>
        ORA_VarChar = 22,
        /// <summary>
        /// Returns byte : BLOB / RAW 2000 글자까지
        /// </summary>
        ORA_Byte,
        /// <summary>
        /// Returns UInt16 (VB.NET : UShort)
        /// </summary>
        ORA_UInt16,
        /// <summary>
        /// Returns UInt32
        /// </summary>
        ORA_UInt32,
        /// <summary>
        /// Returns SByte (VB.NET : Sbyte)
        /// </summary>
        ORA_SByte,
        /// <summary>
        /// Returns Int16 (VB.NET : Short)
        /// </summary>
        ORA_Int16,
        /// <summary>
        /// Returns Int32
        /// </summary>
        ORA_Int32,
        /// <summary>
        /// Returns float / BINARY_FLOAT,  4글자
        /// </summary>
        ORA_Float,
        /// <summary>
        /// Returns double : BINARY_DOUBLE,  8글자
        /// </summary>
        ORA_Double,

        /// <summary>
        /// Returns 8-byte signed integer.
        /// </summary>
        SQL_BigInt = 0,
        /// <summary>
        /// Returns Fixed length binary buffer.
        /// </summary>
        SQL_Binary,
        /// <summary>
        /// Returns Used to store true or false (1 or 0) values.
        /// </summary>
        SQL_Bit,
        /// <summary>
        /// Returns like a string: Used to store small fixed-length non-unicode data.
        /// </summary>
        SQL_Char,
        /// <summary>
        /// Returns Values representing dates and times to an accuracy of one three-hundredth
        /// of a second (3.33 milliseconds).
        /// </summary>
        SQL_DateTime,
        /// <summary>
        /// Returns Fixed-precision numbers from - 10^38 +1 through 10^38 - 1.
        /// </summary>
        SQL_Decimal,
        /// <summary>
        /// Returns Floating precision number data from -1.79E +308 through 1.79E +308.
        /// </summary>
        SQL_Float,
        SQL_Image,
        /// <summary>
        /// Returns integer (whole number) data from -2^31 (-2,147,483,648) through 2^31 - 1 (2,147,483,647).
        /// </summary>
        SQL_Int,
        /// <summary>
        /// Returns monetary data values from -922,337,203,685,477.5808 through +922,337,203,685,477.5807,
        /// with accuracy to a 10000th of monetary unit.
        /// </summary>
        SQL_Money,
        /// <summary>
        /// Returns string: Used to store fixed-length unicode string data.
        /// </summary>
        SQL_NChar,
        /// <summary>
        /// Returns variable-length Unicode character data.
        /// </summary>
        SQL_NText,
        /// <summary>
        /// Returns string :  Used to store variable-length unicode string data.
        /// </summary>
        SQL_NVarChar,
        /// <summary>
        /// Returns to store floating point numbers with a precision of 7 digits.
        /// </summary>
        SQL_Real,
        SQL_UniqueIdentifier,
        /// <summary>
        /// Returns similar to DateTime, except with lower range and precision.
        /// </summary>
        SQL_SmallDateTime,
        SQL_SmallInt,
        /// <summary>
        /// Returns monetary data values from - 214,748.3648 through + 214,748.3647
        /// with accuracy to a ten-thousandth of a monetary unit.
        /// </summary>
        SQL_SmallMoney,
        /// <summary>
        /// Returns string
        /// </summary>
        SQL_Text,
        /// <summary>
        /// Returns A data type that exposes an automatically generated, unique binary
        /// number within a database.
        /// </summary>
        SQL_Timestamp,
        SQL_TinyInt,
        SQL_VarBinary,
        /// <summary>
        /// Returns Used to store small numbers of non-unicode data.
        /// </summary>
        SQL_VarChar,
        SQL_Variant,
        SQL_Xml = 25,
        /// <summary>
        /// Returns .NET User-Defined Type 
        /// </summary>
        SQL_Udt = 29,
        /// <summary>
        /// Returns
        /// <para>SqlDataReader 로 리턴됨.</para>
        /// <para>http://stackoverflow.com/questions/14672182/how-to-get-structured-datatype-value-from-sql-server-2008-in-a-sqldatareader</para>
        /// </summary>
        SQL_Structured,
        SQL_Date,
        SQL_Time,
        SQL_DateTime2,
        SQL_DateTimeOffset,
        ORA_None = None
    }

    public enum DbErrors
    {
        /// <summary>
        /// 오류없음
        /// </summary>
        None = 0,

        // DBMS.ORA
        /// <summary>
        /// ORA-12154 : 데이터베이스 없음
        /// </summary>
        ORA_NotTNS = 12154,
        /// <summary>
        /// ORA-01017 : 사용자ID나 패스워드 오류
        /// </summary>
        ORA_InvalidUser = 1017,
        /// <summary>
        /// ORA-00001 : 키중복
        /// </summary>
        ORA_DuplicateKey = 1,
        /// <summary>
        /// ORA-00904 : 잘못된 조회/수정 필드
        /// </summary>
        ORA_InvalidIdentifier = 904,
        /// <summary>
        /// ORA-00942 : 테이블이 존재하지 않음
        /// </summary>
        ORA_NotExistTable = 942,

        // DBMS.SQL
        /// <summary>
        /// 18456 : 사용자 아이디나 암호 오류
        /// </summary>
        SQL_InvalidUser = 18456,
        /// <summary>
        /// 2627 : 키중복
        /// </summary>
        SQL_DuplicateKey = 2627,
        /// <summary>
        /// 207 : 잘못된 조회/수정 필드
        /// </summary>
        SQL_InvalidIdentifier = 207,
        /// <summary>
        /// 208 : 테이블이 존재하지 않음
        /// </summary>
        SQL_NotExistTable = 208,

        // ETC
        /// <summary>
        /// 945: 접속 패스가 올바르지 않습니다-네트웍/경로 확인 필요
        /// </summary>
        SQL_NotFileAccess = 945
    }

    /// <summary>
    /// DB Connect 및 Query를 위한 인터페이스
    /// </summary>
    public interface IDbBase
    {
        bool Connect(String conStr, ref Int32 errCode, ref String errMsg);
        void Disconnect();
        DbDataTable ExcuteQuery(String query, ref Int32 errCode, ref String errMsg);
        DbDataTable ExcuteQuery(String query, DbParam[] parameters, ref Int32 errCode, ref String errMsg);
        Object ExcuteScalar(String query, ref Int32 errCode, ref String errMsg);
        Object ExcuteScalar(String query, DbParam[] parameters, ref Int32 errCode, ref String errMsg);
        bool ExcuteNonQuery(String query, ref Int32 rows, ref Int32 errCode, ref String errMsg);
        bool ExcuteNonQuery(String query, DbParam[] parameters, ref Int32 rows, ref Int32 errCode, ref String errMsg);
        void SetCommandType(System.Data.CommandType cmdType);
        bool SetTransaction(ref Int32 errCode, ref String errMsg);
        void Commit();
        void Rollback();
        /// <summary>
        /// 데이터베이스 연결 상태
        /// </summary>
        System.Data.ConnectionState ConnectState { get; }
    }

    public interface IQueryFactory
    {
        /// <summary>
        /// SELECT 쿼리문 생성
        /// </summary>
        /// <param name="table">테이블</param>
        /// <param name="select">SELECT 필드</param>
        /// <param name="where">WHERE 구문 (WHERE 포함)</param>
        /// <param name="group">GROUP BY 구문</param>
        /// <param name="order">ORDER BY 구문</param>
        String CreateQuery_Select(String[] table, String[] select, String where, String[] group, String[] order);
        /// <summary>
        /// 쿼리문 select 부분을 count(*) 으로 변환
        /// </summary>
        String CreateQuery_Select_Count(String query);
        /// <summary>
        /// Row 번호를 추가. (within group order by 지원 안할때)
        /// </summary>
        /// <param name="query">쿼리문</param>
        /// <param name="order">정렬기준문</param>
        /// <param name="t_rowCnt">총건수</param>
        /// <param name="rowCnt">페이지건수</param>
        /// <param name="pageNo">페이지번호</param>
        String CreateQuery_Select_Paging(String query, String order, int t_rowCnt, int rowCnt, int pageNo);
        /// <summary>
        ///  INSERT 쿼리문 생성
        /// </summary>
        /// <param name="table">테이블</param>
        /// <param name="insert">필드이름,값</param>
        /// <param name="insert2">필드이름/값</param>
        String CreateQuery_Insert(String table, String[] insert, String insert2);
        /// <summary>
        /// UPDATE 쿼리문 생성
        /// </summary>
        /// <param name="table">테이블</param>
        /// <param name="update">필드이름,값</param>
        /// <param name="update2">수정필드이름/값</param>
        /// <param name="where">WHERE 구문 (WHERE 포함)</param>
        String CreateQuery_Update(String table, String[] update, String update2, String where);
        /// <summary>
        /// DELETE 쿼리문 생성
        /// </summary>
        /// <param name="table">테이블</param>
        /// <param name="where">WHERE 구문 (WHERE 포함)</param>
        String CreateQuery_Delete(String table, String where);
        String CreateQuery_DateTime();
    }
    public enum IsDbTrans
    {
        No,
        Yes,
        False = No
    }
}

namespace Norvabex.Com.IO
{
    /// <summary>
    /// COM 포트의 속도를 나타난다.
    /// </summary>
    /// <remarks>
    /// 고속의 값은 전송에러를 유발 할 수도 있다는 점을 유의해라.
    /// </remarks>
    public enum BaudRate
    {
        _4800 = 4800,
        _9600 = 9600,
        _19200 = 19200,
        _38400 = 38400,
        _115200 = 115200
    }

    /// <summary>
    /// 포트에서 담을 수 있는 비트의 수
    /// </summary>
    public enum DataBit
    {
        _7 = 7,
        _8 = 8,
        _9 = 9
    }

    /// <summary>
    /// 홀수, 짝수 패리티 체크
    /// </summary>
    /// <remarks>
    /// 오류 검출 체계에 이용
    /// </remarks>
    public enum Paritys
    {
        None = 0,
        Odd = 1,
        Even = 2,
        Mark = 3,
        Space = 4
    }

    /// <summary>
    /// Defines signal types for return messages.
    /// </summary>
    public enum SerialDataType
    {
        /// <summary>
        /// Send hexadecimal string.
        /// </summary>
        Hex,
        /// <summary>
        /// Send decimal string.
        /// </summary>
        Text,
        /// <summary>
        /// Raw bytes only (no received-data conversion).
        /// </summary>
        Comburst
    }

    public delegate void SerialEventHandler(SerialEventArgs args);

    /// <summary>
    /// Use flag attribute, available to combine.
    /// </summary>
    [Flags]
    public enum SerialOptFlag
    {
        /// <summary>
        /// No options
        /// </summary>
        None = 0,
        /// <summary>
        /// 읽기 간격 시간 O
        /// </summary>
        ReadInterval_On = 0,
        /// <summary>
        /// 읽기 간격 시간 X
        /// <para>연속된 Byte 데이타가 도착하는 시간 간격이 이 속성보다 작은 값을 유지하면 Byte 데이터 처리 완료로 간주. 기본값 20ms</para>
        /// </summary>
        ReadInterval_Off = 1
    }

    /// <summary>
    /// 포트에서 전송할 비트 종료를 나타낸다.
    /// </summary>
    /// <remarks>
    /// 데이터 비트가 프레임을 종료(빈 전송 라인을 표시하는 high-voltage state) 음의 시간을 종료하는 각각의 캐릭터의 추가적을 나타낸다.
    /// </remarks>
    public enum StopBit
    {
        None = 0,
        One = 1,
        Two = 2,
        OnePointFive = 3
    }
}

namespace Norvabex.Com.Net
{
    public enum KsSockErrorType
    {
        None,
        WinSock,
        KsSock,
        Success = None
    };
    public delegate void KsSockEventHandler(object sender, KsSockEventArgs args);

    public enum KsSockEventType
    {
        Error,
        Accept,
        Receive,
        Send,
        Dispose,
        Listener,
        Close
    }
}
