/*
 * Holds the table screen's reservation and seat-count options; AppDefine.LoadPosSaleConfig fills
 * them from norvabex.ini.
 */
namespace Norvabex.Com
{
    //테이블 기능 정보
    public class TableFunctionInfo
    {
        public bool IsUseReservation;       //예약 사용
        public bool IsShowReservationCount; //예약건수 표시
        public bool IsShowSeatCount;        //좌석수 표시
    }
}
