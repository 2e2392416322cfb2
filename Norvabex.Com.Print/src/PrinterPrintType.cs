/*
 * Defines the enums the print code shares. They cover the sections a receipt is split into
 * (header, items, footer, several summary subsections, remark and end of print), the kinds of
 * document printed, the supported printer models, and how a printer is reached: serial port,
 * printer driver, print server or file. PrintBuffer is tagged with a PrintPartitionEnum value.
 * Every enum here uses implicit numbering from zero in declaration order, so
 * PrintPartitionEnum.Header is 0 and PrinterConnectTypeEnum.File is 3. Adding a member anywhere
 * but the end renumbers every member after it.
 */
using Norvabex.Com.UI;

namespace Norvabex.Com.Print
{
    /// <summary>
    /// 프린터 영역별 정의
    /// </summary>
    public enum PrintPartitionEnum
    {
        /// <summary>
        /// 헤더 영역
        /// </summary>
        Header,
        /// <summary>
        /// 상품 영역
        /// </summary>
        Body,
        /// <summary>
        /// 푸터
        /// </summary>
        Footer,
        /// <summary>
        /// 합계 영역
        /// </summary>
        Summary,
        /// <summary>
        /// 합계영역_할인
        /// </summary>
        Summary_Discount,
        /// <summary>
        /// 합계영역_상품권
        /// </summary>
        Summary_Gift,
        /// <summary>
        /// 합계영역_신용카드
        /// </summary>
        Summary_Credit,
        /// <summary>
        /// 합계영역_현금영수증
        /// </summary>
        Summary_Cashreceipt,
        /// <summary>
        /// 합계영역_바코드
        /// </summary>
        Summary_Barcode,
        /// <summary>
        /// 합계영역_포인트
        /// </summary>
        Summary_Point,
        /// <summary>
        /// 비고 영역
        /// </summary>
        Remark,
        /// <summary>
        /// 프린터 종료 영역
        /// </summary>
        Endofprint
    }

    /// <summary>
    /// 출력 종류 정의
    /// </summary>
    public enum PrintTypeEnum
    {
        /// <summary>
        /// 비정의
        /// </summary>
        None,
        /// <summary>
        /// 주문서
        /// </summary>
        Order,
        /// <summary>
        /// 영수증
        /// </summary>
        Bill,
        /// <summary>
        /// 신용영수증
        /// </summary>
        Receipt,
        /// <summary>
        /// 소계
        /// </summary>
        Report,
        /// <summary>
        /// 여신장
        /// </summary>
        Credit,
        /// <summary>
        /// 대기표
        /// </summary>
        Wait,
        /// <summary>
        /// 쿠폰
        /// </summary>
        Coupon,
        /// <summary>
        /// 면세세금계산서출력
        /// </summary>
        TaxRefund,
        /// <summary>
        /// 기획전 티켓 출력
        /// </summary>
        TaxFree,
        /// <summary>
        /// DCC Offer
        /// </summary>
        DCCOffer,
        /// <summary>
        /// DCC Bill
        /// </summary>
        DCCBill,
        /// <summary>
        /// 기타
        /// </summary>
        Etc
    }

    /// <summary>
    /// Member names start with an underscore because identifiers such as 88 can't begin with a
    /// digit. Most members carry a StringValue short code, but _SRPK, _SRPP, _SRPKP, _88P and the
    /// members from _EPSON onward have none.
    /// </summary>
    public enum PrinterDriverEnum {
        /// <summary>
        /// SRPP-100N
        /// </summary>
        [StringValue("SRP")]
        _SRP ,
        /// <summary>
        /// BIXOLON_POS-88AN/XM
        /// </summary>
        [StringValue("88")]
        _88,
        /// <summary>
        /// EPSON-U200-XM
        /// </summary>
        [StringValue("U200")]
        _U200,
        /// <summary>
        /// CBM-1000IV
        /// </summary>
        [StringValue("CBM")]
        _CBM,
        /// <summary>
        /// BIXOLON_F/P(F-320H CD)
        /// </summary>
        [StringValue("FP")]
        _FP,
        /// <summary>
        /// IBM-4608-730
        /// </summary>
        [StringValue("IBM")]
        _IBM,
        /// <summary>
        /// SEIKO_SLA20
        /// </summary>
        [StringValue("SEIKO")]
        _SEIKO,
        /// <summary>
        /// SEIKO_SLA20
        /// </summary>
        [StringValue("E10")]
        _E10 ,
        /// <summary>
        /// BIXOLON_FP(KM-1000)
        /// </summary>
        [StringValue("KM1000")]
        _KM1000,
        /// <summary>
        /// NORVERIX_P80A_M
        /// </summary>
        [StringValue("NORVERIX")]
        _NORVERIX ,
        /// <summary>
        /// SRPP-100N
        /// </summary>
        _SRPK ,
        /// <summary>
        /// SRPP-100N
        /// </summary>
        _SRPP,
        /// <summary>
        /// SRPP-100N
        /// </summary>
        _SRPKP,
        /// <summary>
        /// BIXOLON_POS-88AN/XM
        /// </summary>
        _88P,
        /// <summary>
        /// BIXOLON_POS-88AN/XM
        /// </summary>
        [StringValue("88R")]
        _88R,
        /// <summary>
        /// SUPRE_NP2000-06
        /// </summary>
        [StringValue("IBM2")]
        _IBM2,
        /// <summary>
        /// BIXOLON_F/P(F-320H CD)
        /// </summary>
        [StringValue("FP2")]
        _FP2,
        /// <summary>
        /// Numbering carries on from the first member, so with _SRP as 0, _FP2 is 16, _EPSON is 17
        /// and _RMP is 24.
        /// </summary>
        _EPSON,
        /// <summary>
        /// 캡션엑스 주문표
        /// </summary>
        _SPROCKET,
        /// <summary>
        /// SUPRE_TP831-04
        /// </summary>
        _TPX,
        /// <summary>
        /// SEIKO_CAP4_T8
        /// </summary>
        _GIANT,
        /// <summary>
        /// TEAM BITLINE TC720-8060M
        /// </summary>
        _TEAM,
        /// <summary>
        /// SUPRE_PPS1000P
        /// </summary>
        _PPS,
        /// <summary>
        /// HTML
        /// </summary>
        _HTML,
        /// <summary>
        /// SEIKO_C3C
        /// </summary>
        _RMP
    }

    /// <summary>
    /// 프린터 출력 형태 정의
    /// </summary>
    public enum PrinterConnectTypeEnum
    {
        /// <summary>
        /// Serial 연결
        /// </summary>
        Serial,
        /// <summary>
        /// 드라이버 프린트
        /// </summary>
        Driver,
        /// <summary>
        /// 서버프린트
        /// </summary>
        Server,
        /// <summary>
        /// 파일 저장
        /// </summary>
        File
    }
}
