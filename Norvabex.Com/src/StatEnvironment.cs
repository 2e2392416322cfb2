using Newtonsoft.Json;

namespace Norvabex.Com
{
    /// <summary>
    /// 집계표 분석세부항목 클래스
    /// </summary>
    public class StatEnvironment
    {
        /// <summary>
        /// 재무 > 집계표 분석옵션 > 메뉴표시타입(선택 [1:메뉴명, 2:코드, 3:POS단축키명, 4:운영단축키명])
        /// </summary>
        public int MenuDisplayType = 1;
        /// <summary>
        /// 재무 > 집계표 분석옵션 > Sum항목 인쇄옵션 (구분선)
        /// </summary>
        public bool UseSummaryPrintSep = true;
        /// <summary>
        /// 재무 > 집계표 분석옵션 > 소득분석 인쇄옵션 (백분율)
        /// </summary>
        public bool UseIncomePrintPercentage = true;

        /// <summary>
        /// 재무 > 집계표 분석옵션 > 그룹별보기 > 시간대별 사용 체크박스
        /// </summary>
        public bool UseTimeTable;
        /// <summary>
        /// 재무 > 집계표 분석옵션 > 그룹별보기 > 보기옵션 (선택 [0:2그룹, 1:3그룹])
        /// </summary>
        public int GroupDisplayType;
        /// <summary>
        /// 재무 > 집계표 분석옵션 > 그룹별보기 > 그룹시작시간(1,2), 그룹종료시간(1,2)
        /// </summary>
        public string[,] StatTime = new string[2, 2];
        /// <summary>
        /// 재무 > 집계표 분석옵션 > 그룹별보기 > 그룹명칭(1,2)
        /// </summary>
        public string[] StatTimeTitle = new string[2];
    }
}
