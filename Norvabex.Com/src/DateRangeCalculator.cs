/*
 * Builds strings made of a yyyy-MM-dd date, a space and a stored time, for the start and end of
 * today, yesterday, this and last week, and this and last month. Each public property picks a day
 * from DateTime.Today through one private helper. GetStartDate or GetEndDate then checks the time
 * pair and appends the matching time. When the end time is not later than the start time, the end
 * moves to the following day, so a day's range can run past midnight. An invalid pair makes every
 * property return an empty string.
 */
using System;

namespace Norvabex.Com
{
    public class DateRangeCalculator
    {
        /// <summary>
        /// Both times are kept as hh:mm text. They are checked on every property read, not when
        /// they are set.
        /// </summary>
        private string _startTime = "";
        private string _endTime = "";

        /// <summary>
        /// The default range runs from 00:00 to 23:59 on a single day: 0000 is less than 2359, so
        /// CheckNextDay stays false.
        /// </summary>
        public DateRangeCalculator() 
        {
            _startTime = "00:00";
            _endTime = "23:59";
        }
        public DateRangeCalculator(string startTime, string endTime) 
        {
            _startTime = startTime;
            _endTime = endTime;
        }
        /// <summary>
        /// Time 정보 체크
        /// </summary>
        /// <returns></returns>
        private bool CheckInputTimes()
        {
            // The length and colon checks come first, so a four-character value such as 9:30
            // already fails here.
            if (_startTime.Length != 5 || _endTime.Length != 5)
            {
                // "00:00" 형태가 아님
                return false;
            }
            else if (_startTime.IndexOf(':') == -1 || _endTime.IndexOf(':') == -1)
            {
                // "00:00" 형태가 아님
                return false;
            }

            // 숫자 두개로 조합 체크
            string startTimeRe = _startTime.Replace(":", "");
            string endTimeRe = _endTime.Replace(":", "");
            
            // Each pass checks the start digit and the end digit at the same index, so both
            // strings are tested in one loop.
            for(int i = 0; i <  startTimeRe.Length; i++)
            {
                if (!(char.IsDigit(startTimeRe[i])))
                {
                    // 문자입력됨
                    return false;
                }
                if (!(char.IsDigit(endTimeRe[i])))
                {
                    // 문자입력됨
                    return false;
                }
            }

            // At this point each string holds digits only, so the first two give the hour and the
            // last two give the minute.
            int nSrHour = Convert.ToInt32(startTimeRe.Substring(0, 2));
            int nSrMin = Convert.ToInt32(startTimeRe.Substring(2, 2));
            int nEdHour = Convert.ToInt32(endTimeRe.Substring(0, 2));
            int nEdMin = Convert.ToInt32(endTimeRe.Substring(2, 2));

            // Rejects values out of range, such as 24:00 or 12:60; everything from 00:00 to 23:59
            // passes.
            if (nSrHour > 23 || nSrMin > 59 || nEdHour > 23 || nEdMin > 59)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 다음날로 넘어가는지 확인
        /// </summary>
        /// <returns></returns>
        private bool CheckNextDay()
        {
            // 시간에 :이 삽입되었으니 제거 1200 => 0300로 사이즈 줄여서 판단
            var nStart = Convert.ToInt32(_startTime.Replace(":",""));
            // The times are compared as four-digit numbers: 22:00 becomes 2200 and 06:00 becomes
            // 600.
            var nEnd = Convert.ToInt32(_endTime.Replace(":", ""));

            // 시작시간이 끝시간보다 크다면 다음날로 저장함.
            if (nStart >= nEnd)
            {
                // If the start is equal to or later than the end, the end belongs to the next day.
                // For example, 2200 >= 600 gives true, and so does 08:00 to 08:00.
                return true;
            }

            return false;
        }
        /// <summary>
        /// 오늘
        /// </summary>
        /// <returns></returns>
        private DateTime GetToday()
        {
            var dtDate = DateTime.Today;       // 현재 날짜
            return dtDate;

        }
        /// <summary>
        /// 현재 주
        /// </summary>
        /// <param name="bStart"></param>
        /// <returns></returns>
        private DateTime GetCurrentWeek(bool bStart)
        {
            // The start walks back to Monday and the end walks forward to Sunday, so a week runs
            // Monday through Sunday. From a Wednesday that is 2 days back and 4 days forward. On a
            // Monday the start is today, and on a Sunday the end is today.
            var dtDate = DateTime.Today;       // 현재 날짜

            //현재 주의 시작일 구하기
            while(true)
            {
            // 주의 시작을 월요일로 한다면
            if (bStart)
            { 
                if (dtDate.DayOfWeek == DayOfWeek.Monday) 
                    break;// 현재 날짜의 DayOfWeek이 어떤 요일인지 봅니다.
                dtDate = dtDate.AddDays(-1);
            }
            else
            {
                if (dtDate.DayOfWeek == 0) // 0은 Sunday
                    break;// 현재 날짜의 DayOfWeek이 어떤 요일인지 봅니다.
                dtDate = dtDate.AddDays(1);                
            }
            }
            return dtDate;
   
        }
        /// <summary>
        /// 현재 달
        /// </summary>
        /// <param name="bStart"></param>
        /// <returns></returns>
        private DateTime GetCurrentMonth(bool bStart)
        {
            var dtDate = DateTime.Today;       // 현재 날짜
            // The number of days in the current month, used only for the end case.
            var nMaxDay = DateTime.DaysInMonth(dtDate.Year, dtDate.Month);
            
            // On day 17, AddDays(-16) lands on day 1. For the end of a 30-day month, AddDays(13)
            // lands on day 30.
            if(bStart)
                dtDate = dtDate.AddDays(1 - dtDate.Day);      // +1 을 더해주는 이유는 몇일로 날라갈때 0일이되면 이전달 마지막일로 계상됨.
            else
                dtDate = dtDate.AddDays(nMaxDay - dtDate.Day);
            return dtDate;
        }
        /// <summary>
        /// 어제
        /// </summary>
        /// <returns></returns>
        private DateTime GetYesterday()
        {
            var dtDate = DateTime.Today;       // 현재 날짜
            dtDate = dtDate.AddDays(-1);       // 하루 빼기
            return dtDate;
        }
        /// <summary>
        /// 지난주
        /// </summary>
        /// <param name="bStart"></param>
        /// <returns></returns>
        private DateTime GetLastWeek(bool bStart)
        {
            var dtDate = DateTime.Today;       // 현재 날짜

            // For the start, go back to this week's Monday, step one day back into last Sunday,
            // then walk back to the Monday before it. From a Wednesday that is 2 + 1 + 6 = 9 days
            // back.
            if (bStart)
            {
                while (true)
                {
                    if (dtDate.DayOfWeek == DayOfWeek.Monday)
                        break;
                    dtDate = dtDate.AddDays(-1);
                }
                dtDate = dtDate.AddDays(-1);
                while (true)
                {
                    if (dtDate.DayOfWeek == DayOfWeek.Monday)
                        break;
                    dtDate = dtDate.AddDays(-1);
                }
            }
            else
            {
                while (true)
                {
                    if (dtDate.DayOfWeek == DayOfWeek.Monday)
                        break;                  // 현재 날짜의 DayOfWeek이 어떤 요일인지 봅니다.
                    dtDate = dtDate.AddDays(-1);
                }

                // For the end, take the day before this week's Monday, which is last Sunday and
                // closes the week that the start case opens.
                dtDate = dtDate.AddDays(-1); 
            }
            return dtDate;
        }
        /// <summary>
        /// 지난달
        /// </summary>
        /// <param name="bStart"></param>
        /// <returns></returns>
        private DateTime GetLastMonth(bool bStart)
        {
            var dtDate = DateTime.Today;       // 현재 날짜
            // AddMonths clamps to the last valid day. If today is the 31st and last month had 30
            // days, this gives day 30. nMaxDay is read after the shift, so it counts last month's
            // days.
            dtDate = dtDate.AddMonths(-1);      // -1달
            var nMaxDay = DateTime.DaysInMonth(dtDate.Year, dtDate.Month);

            if (bStart)
                dtDate = dtDate.AddDays(1 - dtDate.Day);      // +1 을 더해주는 이유는 몇일로 날라갈때 0일이되면 이전달 마지막일로 계상됨.
            else
                dtDate = dtDate.AddDays(nMaxDay - dtDate.Day);
            return dtDate;
        }

        private string GetStartDate(DateTime dateTime)
        {            
            // An invalid time pair returns an empty string instead of throwing, so callers must
            // check for it.
            if(!CheckInputTimes())
            {
                return "";
            }

            // Only the date part of dateTime is used; the stored start time text is added after a
            // space.
            string startTime = dateTime.ToString("yyyy-MM-dd");
            startTime += " " + _startTime;

            return startTime;
        }

        private string GetEndDate(DateTime dateTime) 
        {
            if (!CheckInputTimes())
            {
                return "";
            }

            // The end date moves one day forward when the end time is not after the start time.
            // For example, 22:00 to 06:00 puts the end on the day after the chosen day.
            var result = CheckNextDay();
            if (result)
            {
                dateTime = dateTime.AddDays(1);
            }

            string endTime = dateTime.ToString("yyyy-MM-dd");
            endTime += " " + _endTime;

            return endTime;
        }

        /// <summary>
        /// 시간 설정용
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        public void SetValues(string startTime, string endTime)
        {
            // These values are not checked here. A bad pair shows up later as empty strings from
            // every property.
            _startTime = startTime;
            _endTime = endTime;
        }

        /// <summary>
        /// 오늘 시작
        /// </summary>
        public string TodayStart
        {
            // Each property reads DateTime.Today again, so a start and an end read on either side
            // of midnight refer to different days.
            get { return GetStartDate(GetToday()); }
        }

        /// <summary>
        /// 오늘 끝
        /// </summary>
        public string TodayEnd
        {
            get { return GetEndDate(GetToday()); }
        }

        /// <summary>
        /// 현재 주 시작
        /// </summary>
        public string CurrentWeekStart
        {
            get { return GetStartDate(GetCurrentWeek(true)); }
        }

        /// <summary>
        /// 현재 주 끝
        /// </summary>
        public string CurrentWeekEnd
        {
            // With an overnight time pair, the week's end becomes the following Monday, because
            // GetEndDate adds a day to Sunday.
            get { return GetEndDate(GetCurrentWeek(false)); }
        }

        /// <summary>
        /// 현재 달 시작
        /// </summary>
        public string CurrentMonthStart
        {
            get { return GetStartDate(GetCurrentMonth(true)); }
        }

        /// <summary>
        /// 현재 달 끝
        /// </summary>
        public string CurrentMonthEnd
        {
            get { return GetEndDate(GetCurrentMonth(false)); }
        }

        /// <summary>
        /// 어제 시작
        /// </summary>
        public string YesterdayStart
        {
            get { return GetStartDate(GetYesterday()); }
        }

        /// <summary>
        /// 어제 끝
        /// </summary>
        public string YesterdayEnd
        {
            get { return GetEndDate(GetYesterday()); }
        }

        /// <summary>
        /// 지난주 시작
        /// </summary>
        public string LastWeekStart
        {
            get { return GetStartDate(GetLastWeek(true)); }
        }

        /// <summary>
        /// 지난주 끝
        /// </summary>
        public string LastWeekEnd
        {
            get { return GetEndDate(GetLastWeek(false)); }
        }

        /// <summary>
        /// 지난달 시작
        /// </summary>
        public string LastMonthStart
        {
            get { return GetStartDate(GetLastMonth(true)); }
        }

        /// <summary>
        /// 지난달 끝
        /// </summary>
        public string LastMonthEnd
        {
            // With an overnight time pair, last month's end lands on day 1 of the current month.
            get { return GetEndDate(GetLastMonth(false)); }
        }
    }
}
