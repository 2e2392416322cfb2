/*
 * Holds the store's sale settings as public fields with no logic of their own, so other code reads
 * and writes the members directly. A new instance takes every default from the field initializers.
 * Most values start at zero, false or null, and a few have explicit starting values. CloseTime,
 * UseProgressPrint and DiscountTableValue are created with fixed sizes. SaleTime, PointTableValue
 * and PrintersSetting stay null until something assigns them, so code that reads them must assign
 * them first or check for null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Norvabex.Com
{
	/// <summary>
	/// 판매환경설정 정보를 가지고 있는다.
	/// </summary>
	public class SaleEnvironment
	{
		public SaleType SaleType;					//영업 타입
		public bool IsIncludeVAT;					//부가세 포함여부
		public float VAT;							//부가세:10%
		public int VatType;							//부가좌 산출방법
		public int VATPlaceCount;					//부가세 자리수
		public bool IsMenuVAT;						//품목별 부가세 처리
		public VatConfigEnum VatConfig;				//부가세 처리방식
		public bool IsCut;							//절사여부
		public int CutType;							//절사방식
		public int CutPlaceCount;					//절사 자리수
		/// <summary>
		/// Despite the Is prefix this is an int, not a bool, so readers compare it with a number;
		/// IsCloseEnable further down is also an int.
		/// </summary>
		public int IsIncludeFee;					//수수료 포함여부
		public double Fee;							//수수료
		public int FeeType;							//수수료 산출방식
		public int FeePlaceCount;					//수수료 자리수
		public bool IsFeePercent;					//수수료 퍼센트 처리
		public bool IsFeeAddTax;					//수수료 부가세 계산
		public PrepayConfigEnum PrepayConfig;		//선불카드 차감 방식
		public bool IsLogin;						//로그인 기능
		public bool IsLoginWithCust;				//로그인 고객정보 변경
		public string SellLoginBaseID;				//기본 Login ID(종업원 ID)
		public string SellLoginBaseRealID;			//기본 Login ID(실종업원 ID)
		public bool IsLoginEditPopup;				//로그인 정보 팝업 수정 여부
		public bool IsLoginEditMate;				//로그인 정보 변경 시, 일행수 변경여부
		public bool IsLoginPassword;				//로그인 비밀번호 설정
		public bool IsLoginUseMemo;					//로그인 정보 입력 시, 인수구분 변경여부
		public bool IsStartup;						//시작화면
		public bool IsGrouping;						//영수증 품목 합치기
		public int CalcListType;					//계산서 품목명 설정
		public bool IsCalcListSum;					//영수증 품목수
		public DiscountPointType DiscountType;		//할인 구분
		public bool IsDiscountByMenu;				//품목별 할인(고장당)
		public string DiscountGrade;				//할인 허용 권한 그룹
		public long DiscountLimit;					//본인 할인 한도
		public DiscountPointType PointType;			//포인트 구분
		/// <summary>
		/// Null until assigned, unlike DiscountTableValue, which starts with four zero entries; the
		/// comment names five categories, so a filled array used in that order needs at least five
		/// entries.
		/// </summary>
		public float[] PointTableValue;				//포인트 퍼센트 설정(퍼센트/일반/카드/현금/제휴)
		public bool IsPointByMenu;					//품목별 포인트(고장당)
		public bool IsPointMinus;					//마이너스 포인트 금액
		public string PointGrade;					//포인트 허용 권한 그룹
		public long PointLimit;						//본인 포인트 한도
		public int PointCalcType;					//포인트 정산 방식
		public bool IsPointReAdd;					//중복 포인트 등록
		public Calc1stStateType Calc1stState;		//결제 1차 결과
		public bool IsCalcSimple;					//간편결제창
		public bool IsCalcPrev;						//결제 선행 처리
		public int CalcPrevDisplayType;				//결제 선행 디지타입
		public bool IsClosePerCashier;				//출납원별 정산
		/// <summary>
		/// Explicitly set to false, which is already the default for a bool; IsCloseNopaid below is
		/// written the same way.
		/// </summary>
		public bool IsCloseTimeAlert = false;		//정산 시간 체크
		public bool IsCloseSelect;					//정산팝업
		public bool IsCloseNopaid = false;			//미수금
		public bool IsCloseExtraDisburse;			//추가정산
		/// <summary>
		/// No initializer, so SaleTime stays null on a new instance; indexing it before it is
		/// assigned throws NullReferenceException.
		/// </summary>
		public string[,] SaleTime;					//영업 시간
		/// <summary>
		/// Created as 5 rows by 2 columns of null strings, so valid indexes are CloseTime[0..4,
		/// 0..1]; assigning an array of another shape changes what readers may index.
		/// </summary>
		public string[,] CloseTime = new string[5,2];		//정산 시간
		public bool IsPrintOrder;					//주문서 출력
		public bool IsPrintOrderMove;				//객실이동주문서 출력
		public bool IsPrintOrderJoin;				//객실합치기주문서 출력
		public bool IsPrintOrderCancel;				//선택취소주문서 출력
		public bool IsPrintOrderCancelAll;			//전체취소주문서 출력
		public bool IsPrintOrderSubmenu;			//주문서 부속품목 표시
		public bool IsPrintOrderOption;				//주문서 옵션표시
		public bool IsPrintOrderInCalc;				//주문서 결제시도
		public bool IsPrintOrderCutByGroup;			//주문서 전표 구분
		public bool IsPrintOrderCutByMenu;			//주문서 그룹별인쇄
		public bool IsPrintMassPrice;				//대량가격 출력
		public bool IsPrintBill;					//계산서 출력
		public bool IsPrintBillCancelAll;			//전체취소계산서 출력
		public bool IsPrintBillSubmenu;				//계산서 부속품목 표시
		public bool IsPrintBillOption;				//계산서 옵션표시
		public bool IsPrintBillInCalc;				//계산서 결제시도
		public bool IsPrintBillAdd;					//수정계산서 출력
		public bool IsPrintBillCancelMenu;			//선택취소계산서 출력
		public bool IsPrintBillMove;				//이동계산서 출력
		public bool IsPrintBillMulti;				//복수계산서 출력
		public bool IsPrintBillFirst;				//원본계산서 출력
		public bool IsPrintBillEdit;				//정산수정계산서 출력
		public bool IsPrintReceipt;					//영수증 출력
		public bool IsPrintReceiptDelivery;			//배달후불영수증
		public bool IsPrintReceiptSubmenu;			//영수증 부속품목 표시
		public bool IsPrintReceiptOption;			//영수증 옵션표시
		public bool IsPrintReceiptCreditMenuList;	//여신품목 출력
		public bool IsPrintReceiptNormal;			//일반영수증 출력
		public bool IsPrintReceiptCredit;			//여신영수증 출력
		public bool IsPrintReceiptMulti;			//매수영수증 출력
		public bool IsPrintReceiptCancelMenu;		//선택취소영수증 출력
		public bool IsPrintReceiptNormalAdmissionAfterCredit;//일반영수증 출력(여신결제 이후)
		public bool IsPrintReceiptPrepaidPopup;		//선불권 팝업
		public bool IsPrintTicket;					//매표 출력
		public bool IsPrintTicketPerOne;			//매표 1장씩 출력
		public bool IsPrintWaitNo;					//대기표 출력
		public bool PrintWaitNoPages;				//대기표 매수 사용
		public bool IsPrintLabel;					//라벨 출력
		public string PrintLabelFile;				//라벨 출력 파일
		public string PrintLabelCaption;			//라벨 출력 타이틀
		public bool IsPrintOrderBell;				//초인종 사용
		public bool IsPrintStatA4;					//매출현황 A4
		public bool IsPrintMoveJoin;				//이동합치기전표
		public bool IsPrintMoveJoinOrder;			//이동합치기 주문만
		public bool IsPrintMoveJoinOrderMenu;		//이동합치기 주문품목만
		public bool IsPrintMoveJoinEtcMenu;			//이동합치기 기타품목만
		public int PrintSummaryType;				//계산서 요약형 출력(즉시결제) -> 라텍스 프린터 이슈 (2복에 1복만 출력되는 증상) -> 테이블 폭을 충분하게 증설 처리 
		public int PrintOrderPages;					//주문서 출력매수
		public int PrintReceiptPages;				//영수증 출력매수
		public int PrintBillPages;					//계산서 출력매수
		public SummaryTypeEnum PrintBillType;		//계산서 출력양식
		public string MoveJoinPrinter;				//이동합치기 프린터
		public int SaleLimit;						//판매금액 한도
		public bool IsMultiSeller;					//다중판매구역
		public int MultiSellerCount;				//다중판매구역 갯수
		public int MultiSellerMaxIndex;				//다중판매구역 갯수(최대)
		public bool IsMultiSellerPage;				//판매구역 2줄 사용
		public bool IsMenuOption;					//품목 옵션사용
		public int MenuOptionStyle;					//품목 옵션윈도우 크기타입
		public bool IsCustomerDisplay;				//고객모니터사용
		public string MediaFilePath;				//고객모니터 미디어 파일
		public int TableAmountType;					//테이블 판매형식
		public bool IsPrintReprint;                 //주방프린터 재출력 사용여부
		public string ReprintText;                  //재출력 기본 문자
		public bool IsMultiStaff;                   //종업원 다중입력 사용여부
		public bool IsSelectStaff;                  //종업원 선택 사용여부
		public int RecalcMethod;                   //6.재계산 정책
		public int UseDeliveryRetrieve;            //7.배달표사용방법
		public int UsePopupPhoneNumber;            //8.팝업전화번호
		public int UseAutoCustNo;                  //9.자동출혈고객번호
		public bool UseWaitList;                   //10.대기표사용
		public string OrderNoType;                 //11.주문표번호입력
		public string OrderNoTitle;                //12.주문표번호제목
		public int OrderNoBegin;                   //12.주문표번호 시작
		public int OrderNoEnd;                     //12.주문표번호 마지막
		/// <summary>
		/// Starts at 1 rather than 0, so a new configuration numbers its first receipt 1 unless
		/// this value is overwritten.
		/// </summary>
		public int ReceiptNoBegin = 1;            //13.영수증시작번호
		/// <summary>
		/// The length of 8 matches the eight characters of the begin and end bounds below; changing
		/// one without the others leaves bounds whose width differs from the configured length.
		/// </summary>
		public int MembershipCardLength = 8;
		public string MembershipCardBegin = "00000000";
		public string MembershipCardEnd = "99999999";
		public bool IsCurrencyFactor;              //환율계산 사용여부
		public bool IsTimeCalc;                    //시간당계산 사용여부
		public long TimeCalcAmount;                //시간당계산금액 Default
		public int TimeCalcTime;                   //시간당계산시간 Default
		/// <summary>
		/// Null on a new instance, so code must assign a dictionary before any lookup or Add call.
		/// </summary>
		public Dictionary<string, string> PrintersSetting;       //프린터 목록
		public int ReceiptKeep;
		public int OrderKeep;
		public int BillKeep;
		public int IsCloseEnable;            //정산/결제 사용유무

        /** 정산/결제 팝업 화면 - 전용단말기 호출 --*/
		public bool IsPrintReceiptSign;
        /** 정산/결제 팝업 화면 - 전용단말기 호출 **/

        /* 테이블 이동 시 프린팅 */
		public bool IsTableMoveOrder;    //이동전표 인쇄여부 (대량가격 선택 후 프린팅 처리를 위해)    
		public bool IsTableMoveOrderMenu; //이동전표(기타품목) 인쇄여부
		public string TableMovePrtSet;   //이동전표 프린터 설정 string[0] = 이동테이블, string[1] = 기존테이블, string[2] = 이동전표, string[3] = 대량가격, string[4] = 이동전표(기타품목), string[4]:수정계산서
		public bool TableMoveMenuPrtSet; //이동전표(기타품목) 인쇄여부

		public bool AllCancelTableKeep;  //전체취소 후 테이블 보유

        /*배달 주문 승인 시 메시지*/
		public bool HoldCompletion;
		/// <summary>
		/// Holds exactly three flags, indexed 0 to 2 as the comment describes; index 3 or higher
		/// throws IndexOutOfRangeException.
		/// </summary>
		public bool[] UseProgressPrint = new bool[3]; // 0 for later printing, 1 for this time printing, 2 for final printing

		public bool OrderNumberEnable;
		public bool OrderNumberBuzz;

		public bool HoldPrtSet;

        /* Smord 관련 */
		public bool SmordEnable;
		public string SmordID;
		public string SmordPWD;
		public string SmordSessionKey;
		public bool SmordisPopupOrder;
		public int SmordRenewalSec;
		public string SmordUrl;

		public bool OptionVisible;
		public bool CustClass; //판매형태별 고객유형 맵핑

		public bool SpliteMenuVisible; //분할결제

		public int CustomerSelectType;

		public bool UseMealticket;
		public int MealticketBegin;
		public int MealticketEnd;

		public bool UseDigitalReceipt;

		public bool UseMembershipCard;

		public bool UseOpenpricePopup;

		public bool UseChangePopup;
		/// <summary>
		/// Defaults to 5 on a new instance, whether or not UseChangePopup is set.
		/// </summary>
		public int ChangePopupTimeout = 5;

		/// <summary>
		/// These three recalculation-cancel options default to true, unlike most flags in this
		/// class, so a new instance starts with all three on.
		/// </summary>
		public bool UseRecalcCancelPopup = true;
		public bool UseRecalcCancelReceipt = true;
		public bool UseRecalcCancelReceiptPopup = true;

		public bool UseRecalcViewTableno;

		public bool isRoonet;

		public bool isNORVERIXPrepaidOnly;
		public int NORVERIXPrepaidChargeDiscountPercent;
		/// <summary>
		/// Set to empty strings rather than null, so string calls on them do not throw before real
		/// values are loaded; the FoodTech strings below are set the same way.
		/// </summary>
		public string NORVERIXPrepaidChargeTermID = "";
		public string NORVERIXPrepaidChargeBizno = "";

		public bool FoodTechEnable;
		public string FoodTechServer = "";
		public string FoodTechStoreCode = "";
		public string FoodTechToken = "";

		/// <summary>
		/// Starts with four zero entries, so this array is never null on a new instance.
		/// </summary>
		public float[] DiscountTableValue = new float[4];

        /// <summary>
        /// Does nothing; all defaults come from the field initializers above.
        /// </summary>
        public SaleEnvironment()
		{
		}
	}
}
