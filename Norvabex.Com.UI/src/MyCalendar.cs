/*
 * Draws a strip of month panels side by side and keeps one selected date range (SelectionStart to
 * SelectionEnd) that mouse clicks, drags, preset periods and public navigation methods all change.
 * Every change goes through CREATESELECTION, which reshapes the range by the current SMode, raises
 * SELCHANGE, moves Start if the range is off screen and asks for a repaint. OnPaint lays out as
 * many 190-pixel panels as fit, from the month of Start onward, and rebuilds LISTR with their
 * rectangles. The mouse handlers use LISTR and XYtoDATE to turn a point back into a date, so hit
 * testing only works after a paint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Globalization;

namespace Norvabex.Com.UI
{
	
	/// <summary>
	/// Summary description for MyWorkCalendar.
	/// </summary>
	public class MyWorkCalendar : System.Windows.Forms.Control
	{
    /// <summary>
    /// Chooses how CREATESELECTION reshapes a picked date: a single day, the culture's week around
    /// it, its whole month, or a free range whose end follows the pick.
    /// </summary>
    public enum SMode
		{
			Day,			
			Week,			
			Month,		
			Free};

		/// <summary>
		/// PREV_YEAR is set to 4, so no member has the value 3 and the later members run from 5 to
		/// 8; ShowDate does nothing for a value that matches no case.
		/// </summary>
		public enum DateType
		{
			PREV_DAY,// 전일
			PREV_WEEK, // 지난주
			PREV_MONTH, // 지난달
			PREV_YEAR = 4, // 작년
			CURR_DAY, //  오늘
			CURR_WEEK, // 금주
			CURR_MONTH, // 당월
			CURR_YEAR// 금년
		};

    public delegate void SELECTION_CHANGE(DateTime Start,DateTime End);
    /// <summary>
    /// Raised at the end of every CREATESELECTION call, including each mouse move while a button is
    /// held, even when the range has not changed.
    /// </summary>
    public event SELECTION_CHANGE SELCHANGE;  

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Pixel layout: each row is 34 high, each month panel is 190 wide (so a day column is
		/// 190/7 = 27), and panels are 10 apart.
		/// </summary>
		private readonly int _HEIGHT=34;
		private readonly int _OFFSET=10;
		private readonly int _OBJWIDTH=190;
		private DateTime SelectionStart=DateTime.Now,
												SelectionEnd=DateTime.Now;
		System.Drawing.Pen _pen;
		private bool mLayoutDone;
    /// <summary>
    /// Holds one Rectangle per month panel drawn in the last paint; the mouse handlers use the list
    /// index as the month offset from Start, and CREATESELECTION uses its Count as the number of
    /// visible months.
    /// </summary>
    System.Collections.ArrayList LISTR=new System.Collections.ArrayList();

    private Color mHolid=System.Drawing.Color.Red,
			mBackCalDates=System.Drawing.Color.White,
			mBackSelDates=System.Drawing.Color.Gray;

		/// <summary>
		/// The colour setters repaint at once, while the Start setter does not invalidate.
		/// </summary>
		public Color Holid
		{
			get
			{
				return mHolid;
			}
			set
			{
				mHolid=value;
				Refresh();
			}
		}

		public Color BackCalDates
		{
			get
			{
				return mBackCalDates;
			}
			set
			{
				mBackCalDates=value;
				Refresh();
			}
		}

		public Color BackSelDates
		{
			get
			{
				return mBackSelDates;
			}
			set
			{				
				mBackSelDates=value;
				Refresh();
			}
		}

		private DateTime mStart;
		public DateTime Start
		{
			get
			{
				return mStart;
			}
			set
			{
				mStart=value;
			}
		}

		private int mndays=-1;
		/// <summary>
		/// Write-only, one-shot length for the next Free-mode selection; CREATESELECTION uses it
		/// once and then sets it back to -1.
		/// </summary>
		public int ndays
		{
			set
			{
				mndays=value;
			}
		}
		
		private SMode mSelectionMode;
		public SMode SelectionMode
		{
			get
			{				
				return mSelectionMode;
			}

			// Changing the mode reapplies it to the current start date, so switching to Month, for
			// example, widens the range at once to the whole month of SelectionStart.
			set
			{
				mSelectionMode=value;
				CREATESELECTION(SelectionStart);
			}
		}

		private DateTime[] mHolidays=new DateTime[0];

		public DateTime[] Holidays
		{
			get
			{
				return mHolidays;
			}
			set
			{
				mHolidays=value;
			}
		}

    public MyWorkCalendar()
    {   
      // Double buffering with UserPaint keeps the full redraw in OnPaint from flickering, and
      // ResizeRedraw repaints so the panel count follows the width.
      SetStyle(ControlStyles.UserPaint | 
		  ControlStyles.ResizeRedraw| 
		  ControlStyles.OptimizedDoubleBuffer,true);
          
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
  
			
    public void PrevMonth()
    {
			// Moves three months back from the selection start, collapses the selection to that
			// one date, then snaps Start to the first month of its calendar quarter.
			Start = SelectionStart.AddMonths(-3);
			SelectionStart = Start;
			SelectionEnd = Start;
			CREATESELECTION(Start);
			InitStartMonth(Start);
    }

		public void NextMonth()
		{
			Start = SelectionStart.AddMonths(3);
			SelectionStart = Start;
			SelectionEnd = Start;
			CREATESELECTION(Start);
			InitStartMonth(Start);
		}

		public void InitDate(DateTime startDate, DateTime endDate)
		{
            // The day count that Util.DateDiff returns is added back to the date of startDate, so
            // the start and the end both fall at midnight; CREATESELECTION then gets the end
            // date, which in Free mode keeps the start and sets the end.
            double dif = Util.DateDiff("d", startDate, endDate);
			SelectionStart = startDate.Date;
			Start = SelectionStart;
			SelectionEnd = startDate.Date.AddDays(dif);
			CREATESELECTION(SelectionEnd);
			InitStartMonth(Start);
		}

    /// <summary>
    /// Moves Start to the first month of its calendar quarter (January, April, July or October) and
    /// keeps the day, clamped to that month's length; for example, May 31 becomes April 30 because
    /// April has 30 days.
    /// </summary>
    private void InitStartMonth(DateTime date)
    {
			Start = date;		
			int month, year, day, dim;
			day = Start.Day;
			month = Start.Month;
			year = Start.Year;
			dim = 0;

			DateTime finalDate ;

			if(month >=1 && month <=3)
			{
              dim = DateTime.DaysInMonth(year,1);
              if(dim < day)
                  day = dim;
              finalDate = new DateTime(year,1,day);
			}
      else if(month >=4 && month <=6)
			{
				dim = DateTime.DaysInMonth(year,4);
                if (dim < day)
                    day = dim;
				finalDate = new DateTime(year,4,day);
			}
			else if(month >=7 && month <=9)
			{
				dim = DateTime.DaysInMonth(year,7);
                if (dim < day)
                    day = dim;
				finalDate = new DateTime(year,7,day);
			}
			else 
			{
				dim = DateTime.DaysInMonth(year,10);
                if (dim < day)
                    day = dim;
				finalDate = new DateTime(year,10,day);						
			}

			Start = finalDate;
    }   
    
    #region 날짜 그리기
    // 사용자 시스템 설정에 따라 요일명 출력
    private string localdaynameFROMindex(int index)
    {
      CultureInfo ci=System.Globalization.CultureInfo.CurrentCulture;
      int startWeek=(int) System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

      // index counts from the culture's first day of the week; with Monday first (1), index 6
      // gives 7, which wraps to 0, so Sunday is the last header.
      int localindex=startWeek+index;

      if(localindex>=7)
        localindex-=7;

      if(localindex<0 || localindex>6)
        localindex=0;

      return ci.DateTimeFormat.GetAbbreviatedDayName((DayOfWeek) localindex);
    }
    
    // 해당 날짜의 좌표
    private System.Drawing.Rectangle DATERECT(DateTime dt)
    {    
      DateTime firstDayInMonth=new DateTime(dt.Year,dt.Month,1);
      
      // x 좌표
      int x=0,y=0;
      int rheight=_HEIGHT;
      int rwidth=_OBJWIDTH/7;
      
      // 첫번쨰 주의 오프셋 계산
      int offset=0;
      int firstday=(int) firstDayInMonth.DayOfWeek;
      int startday=(int) System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
      if(startday<=firstday)
        offset=firstday-startday;
      else
        offset=7-startday+firstday;        

      double dif=(dt-firstDayInMonth).TotalDays;
      // Columns and rows count from the panel's top-left corner, and the first two rows are kept
      // for the title and the weekday names. With Sunday first and the month starting on a
      // Wednesday (offset 3), day 10 gives 9 + 3 = 12, so column 5, row 1: x = 136, y = 34 + 68 =
      // 102.
      x=((int) (dif+offset) % 7 )* rwidth +1;
      y=((int) (dif+offset) / 7 )* rheight+2*rheight;
 

      return new Rectangle(x,y,rwidth,rheight);
      
    }
    
    private DateTime XYtoDATE(int X,int Y,int list)
    {
    	DateTime startTemp = new DateTime(mStart.Year, mStart.Month, 1).AddMonths(list);
			int offset=0;
			
			// 첫번쨰 주의 오프셋 계산
			int firstday = (int)startTemp.DayOfWeek;
			int startday = (int)System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
			if (startday <= firstday)
				offset = firstday - startday;
			else
				offset = 7 - startday + firstday;
			
			// 클릭한 위치의 날자
			int rheight = _HEIGHT;
			int rwidth = (_OBJWIDTH / 7); 
			// X is measured from the control's left edge, so the gaps before this panel are
			// removed here and the panels' own widths are removed below as seven columns each
			// (list*7).
			X -= (_OFFSET*list);

			int x = (X / rwidth);
			int y = (Y-(2*rheight)) / rheight;		
			int dif = 7 * y + x - offset-(list*7);     
			
			// Clicks on empty cells before day 1 or after the last day are clamped to the first or
			// the last day of the month.
			if (dif < 0)
				dif = 0;

			if (dif >= DateTime.DaysInMonth(startTemp.Year, startTemp.Month))
				dif = DateTime.DaysInMonth(startTemp.Year, startTemp.Month) - 1;
			 
			startTemp = startTemp.AddDays(dif);

			return startTemp;
    }
    #endregion
    
		private void DrawLineCtrl(Graphics gr,Color color,Point p1,Point p2)
		{
			_pen=new Pen(color,1); 
			_pen.DashStyle=DashStyle.Solid;
			gr.DrawLine(_pen,p1,p2); // 보드
			_pen.Dispose();
		}

    // 사용자 선택에 따른 날짜 선택
    public void CREATESELECTION(System.DateTime seldate)
    {      
			int dif, start, endday;
      // Every selection path ends here, so SELCHANGE, the scroll check and the repaint happen in
      // one place whatever the mode.
      switch (mSelectionMode)
			{			
					case MyWorkCalendar.SMode.Day:
							SelectionEnd = seldate;
							SelectionStart = seldate;					
							break;
					case MyWorkCalendar.SMode.Week:
							dif=0;
							// Steps back from seldate to the culture's first day of the week and
							// makes the range seven days long.
							start=(int) seldate.DayOfWeek;
							endday=(int) System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
							if(endday<=start)
								dif=start-endday;
							else
								dif=7-endday+start;            
										
							SelectionStart = seldate.AddDays(-dif);					
							SelectionEnd = SelectionStart.AddDays(6); 
							break;
					case MyWorkCalendar.SMode.Month:					
						SelectionStart = new DateTime(seldate.Year,seldate.Month,1);
						SelectionEnd = new DateTime(seldate.Year,seldate.Month,DateTime.DaysInMonth(seldate.Year,seldate.Month));
						break;    
					default:
						// With no preset length, a date on or after the current start moves the
						// end, and an earlier date restarts the range at that single day.
						if(mndays==-1)
						{
							if(seldate>=SelectionStart)
								SelectionEnd=seldate;
							else
							{
								SelectionStart=seldate;
								SelectionEnd=seldate;
							}
						}
						else
						{						
							// For example, with ndays set to 7 and seldate on the 3rd, the range
							// is the 3rd to the 9th, and later picks behave normally again.
							SelectionStart=seldate;
							SelectionEnd=seldate.AddDays(mndays-1);
							mndays=-1;
						}
							
          break;
            
      }
      
      if(SELCHANGE!=null)
        SELCHANGE(SelectionStart,SelectionEnd);

      DateTime maxdt;

			maxdt= new DateTime(Start.Year,Start.Month,1);

      // The visible months run from the first of Start's month through LISTR.Count months. If the
      // range ends before that or starts after it, Start jumps to SelectionStart; before the first
      // paint LISTR is empty, so any selection moves Start.
      if(SelectionEnd<maxdt|| SelectionStart>=maxdt.AddMonths(LISTR.Count))
        Start=SelectionStart;

      Invalidate();
    }

		public void ShowDate(DateType dType, bool nextDay)		
		{
			// Each preset sets the range relative to today and then calls CREATESELECTION with its
			// end; that call reshapes the range again by the current SMode, so only Free mode
			// keeps the preset start and end as set.
			DateTime dTime = DateTime.Today;
			  
			switch(dType)
			{
				case DateType.PREV_DAY :
					SelectionStart = dTime.AddDays(-1);
					Start = SelectionStart;					

					// nextDay stretches the one-day presets so they end on the day after.
					if (nextDay == true)
						SelectionEnd = Start.AddDays(1);
					else
						SelectionEnd = Start;

					CREATESELECTION(SelectionEnd);
					InitStartMonth(Start);
					break;
				case DateType.PREV_WEEK :
					SelectionStart = dTime.AddDays(-6);
					Start = SelectionStart;
					SelectionEnd = dTime;					
					CREATESELECTION(dTime);
					InitStartMonth(Start);
					break;
				case DateType.PREV_MONTH :
					SelectionStart = dTime.AddMonths(-1).AddDays(1);
					Start = SelectionStart;
					SelectionEnd = dTime;					
					CREATESELECTION(dTime);
					InitStartMonth(Start);
					break;
				case DateType.PREV_YEAR :
           SelectionStart = dTime.AddYears(-1).AddDays(1);
					Start = SelectionStart;
					SelectionEnd = dTime;					
					CREATESELECTION(dTime);
					InitStartMonth(Start);
					break;
        case DateType.CURR_DAY :
					SelectionStart = dTime;
					Start = SelectionStart;
					
					if (nextDay == true)
						SelectionEnd = Start.AddDays(1);
					else
						SelectionEnd = Start;

					CREATESELECTION(SelectionEnd);
					InitStartMonth(Start);
					break;
				case DateType.CURR_WEEK :
					// Walks back to Sunday (DayOfWeek 0) whatever the culture's first day of the
					// week is.
					while(((int) dTime.DayOfWeek) != 0)
					{
						dTime = dTime.AddDays(-1);
					}
					SelectionStart = dTime;
					Start = SelectionStart;
					SelectionEnd = dTime.AddDays(6);					
					CREATESELECTION(SelectionEnd);
					InitStartMonth(Start);
					break;
				case DateType.CURR_MONTH :
					dTime = dTime.AddDays(1 - dTime.Day);
					SelectionStart = dTime;
					Start = SelectionStart;
					SelectionEnd = dTime.AddMonths(1).AddDays(-1);
					CREATESELECTION(SelectionEnd);
					InitStartMonth(Start);
					break;
				case DateType.CURR_YEAR :				
					dTime = dTime.AddMonths(1 - dTime.Month);						
					dTime = dTime.AddDays(1 - dTime.Day);
					SelectionStart = dTime;
					Start = SelectionStart;					
          SelectionEnd = DateTime.Today;
					// Moves today's date to December and then to day 31; for example, March 15
					// becomes December 15 and then, adding 16 days, December 31.
					SelectionEnd = SelectionEnd.AddMonths(12-SelectionEnd.Month);
          SelectionEnd = SelectionEnd.AddDays(31-SelectionEnd.Day);
					CREATESELECTION(SelectionEnd);
					InitStartMonth(Start);
					break;
				default:
					break;            
			}
		}
		#region 컨트롤 이벤트
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			SolidBrush brWeekday = new SolidBrush((System.Drawing.Color.FromArgb(21, 38, 82)));
			
			SolidBrush brHolidy = new SolidBrush(mHolid);
			SolidBrush brBackCal = new SolidBrush(mBackCalDates);
			SolidBrush brBackSel = new SolidBrush(mBackSelDates);
			int _rowheight=_HEIGHT;
			StringFormat sf=new StringFormat();
			sf.Alignment=StringAlignment.Center;

			SolidBrush weekendBr= new SolidBrush(Color.Blue);
			SolidBrush weekstartBr = new SolidBrush(Color.OrangeRed);
			Font FONT2B=new Font(this.Font,FontStyle.Bold);

			Font FONT = new Font("맑은 고딕", 12f, (System.Drawing.FontStyle.Bold));
			Font weekFONT = new Font("맑은 고딕", 10f, (System.Drawing.FontStyle.Bold));
    
			LinearGradientBrush lgb_Body = new LinearGradientBrush(e.ClipRectangle,
				                        BackColor,
				                        ControlPaint.Light(BackColor),
				                        90f);
			e.Graphics.FillRectangle(lgb_Body, e.ClipRectangle);
    
			int showyear=mStart.Year,showmonth=mStart.Month;
    
			int offsety=20;

			int offsetx=0;   
			float maxwidth=0;
			int i=0;

			for(i=0;i<7;i++)
			{
				string dayname=this.localdaynameFROMindex(i);
				maxwidth+=e.Graphics.MeasureString(dayname,FONT2B).Width;
			}
      
			// 화면을 그려낼 포인트의 숫자를 결정지을 선행 연산.. 화면의 넓이를 판단해서 가장 큰 넓이의 달력을 안배시킨다
			Rectangle rt=new Rectangle(0,0,(int) _OBJWIDTH,this.DATERECT(new System.DateTime(showyear,showmonth,DateTime.DaysInMonth(showyear,showmonth))).Bottom);
			int ingridareaheight=rt.Bottom;
			// The minimum size is the width of the seven abbreviated weekday names in the bold
			// font and the height of one panel ending at the bottom row of the last day of Start's
			// month, plus the 20-pixel top margin.
			this.MinimumSize=new Size((int) maxwidth,ingridareaheight+offsety);

			// Rebuilt on every paint so hit testing always matches the panels just drawn.
			LISTR.Clear();

			// Adds panels while a whole 190-pixel panel still fits inside the control's width, so
			// a narrow control may show none.
			while(offsetx+rt.Width<this.Width)
			{
				LISTR.Add(new Rectangle(offsetx,offsety,_OBJWIDTH,DATERECT(new System.DateTime(showyear,showmonth,DateTime.DaysInMonth(showyear,showmonth))).Bottom )); // 보드
				Rectangle rtTitle=new Rectangle(offsetx,offsety,(int) _OBJWIDTH,_rowheight);
				string title=System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(showmonth);
				title=showyear.ToString()+"년" + " " + title ;
				e.Graphics.DrawString(title,FONT,brWeekday,rtTitle,sf);

				for(int tdate=0;tdate<7;tdate++)
				{
					Rectangle rtWday = new Rectangle(_OBJWIDTH/7*tdate+offsetx,offsety+_rowheight,(int) _OBJWIDTH/7,_rowheight);
					string wday=this.localdaynameFROMindex(tdate);
				
					// Colours go by column, not by weekday: the first column (the culture's first
					// day) is orange-red and the seventh is blue.
					switch(tdate)
					{
						case 0:
							e.Graphics.DrawString(wday,weekFONT,weekstartBr,rtWday,sf);
							break;
						case 6:
							e.Graphics.DrawString(wday,weekFONT,weekendBr,rtWday,sf);
							break;
						default:
							e.Graphics.DrawString(wday,weekFONT, brWeekday,rtWday,sf);
							break;
					}
				}

				int last_y=0;
				Rectangle rtback = Rectangle.Empty;
				Rectangle rtback2 = Rectangle.Empty;

				for(int i1=1;i1<=DateTime.DaysInMonth(showyear,showmonth);i1++)
				{
					DateTime dt = new DateTime(showyear,showmonth,i1);
					Rectangle rt1= this.DATERECT(dt);
					rt1.Y+=offsety;
					rt1.X+=offsetx;

					// The first date of each new row paints that week's background band across the
					// whole width, plus two end pieces whose rectangles the selection code reuses
					// for its rounded ends.
					if(last_y!=rt1.Y)
					{
						last_y=rt1.Y;

						Rectangle fillRt = new Rectangle(offsetx + (_rowheight/2)-20, last_y + 1, this.Width+_rowheight, _rowheight + 1);
						e.Graphics.FillRectangle(brBackCal, fillRt);

						rtback = new Rectangle(-40, last_y + 1, _rowheight - 2, _rowheight);
						e.Graphics.FillRectangle(brBackCal, rtback);

						rtback2 = new Rectangle(this.Width - _rowheight, last_y + 1, _rowheight - 2, _rowheight);
						e.Graphics.FillRectangle(brBackCal, rtback2);
					}

					// 마우스 선택시 백그라운드 색상 선택
					if (dt >= SelectionStart && dt <= SelectionEnd)
					{					
						// A one-day range is a plain filled cell; longer ranges get a round cap at
						// each end and filled cells in between.
						if (SelectionEnd == SelectionStart)// 하루 선택
						{
							Rectangle startRt = rtback;
							startRt.X = rt1.X;
							Rectangle endRt = rtback2;
							endRt.X = rt1.Right - endRt.Width - 2;

							Rectangle drawRt = new Rectangle(startRt.X, startRt.Y, rt1.Width, _rowheight);
							e.Graphics.FillRectangle(brBackSel, drawRt);
							
						}
						else 
						{
							// The start date draws an ellipse at the left of its cell and a
							// rectangle to its right, and the end date does the same mirrored, so
							// the range looks like a rounded bar.
							if (dt == SelectionStart)
							{
								Rectangle startRt = rtback;
								startRt.X = rt1.X - 2;
								startRt.Width -= 2;
								e.Graphics.FillEllipse(brBackSel, startRt);

								startRt.X += (startRt.Width / 2) + 1;
								startRt.Width = rt1.Width - (_rowheight / 2) + 5;
								e.Graphics.FillRectangle(brBackSel, startRt);
							}

							if (dt == SelectionEnd)
							{
								Rectangle endRt = rtback2;
                
								endRt.X = rt1.Right - endRt.Width + 4;
								e.Graphics.FillEllipse(brBackSel, endRt);

								endRt.X = rt1.X - 1;
								endRt.Width = rt1.Width - (_rowheight / 2) + 3;
								e.Graphics.FillRectangle(brBackSel, endRt);
							}

							if (dt != SelectionStart && dt != SelectionEnd)
							{
								Rectangle drawRt = rt1;
								drawRt.Y += 1;
								drawRt.X -= 1;
								drawRt.Width += 2;

								e.Graphics.FillRectangle(brBackSel, drawRt);
							}
						}
					}				

					// holiday
					bool isHoliday = false;
					// Matches by Date only, so the time of day in Holidays is ignored; an empty
					// array marks no holidays.
					foreach(DateTime dtv in mHolidays)
					{
							if(dtv.Date==dt.Date)
							{
								isHoliday=true;
								break;
							}
					}

					rt1.Y += 10;

					if(isHoliday)
							e.Graphics.DrawString(i1.ToString(),this.Font,brHolidy,rt1,sf);
					else
							e.Graphics.DrawString(i1.ToString(),this.Font,brWeekday,rt1,sf);

				}
				// The next panel starts one panel width plus the 10-pixel gap further right, and
				// the separator line is drawn halfway across that gap.
				offsetx+=_OBJWIDTH+_OFFSET;
        
				DrawLineCtrl(e.Graphics,Color.LightGray,new Point(offsetx-(_OFFSET/2),0),new Point(offsetx-(_OFFSET/2),this.Height-10)); 
				showmonth++;

				if(showmonth==13)
				{
					showmonth=1;
					showyear++;
				}
			}
		
			brWeekday.Dispose();
			brHolidy.Dispose();
			brBackCal.Dispose();
			brBackSel.Dispose();
			sf.Dispose();
			weekendBr.Dispose();
			weekstartBr.Dispose();
			FONT2B.Dispose();
			FONT.Dispose();
			weekFONT.Dispose();
			lgb_Body.Dispose();

			base.OnPaint (e);
		}

		#endregion

		protected override void OnLayout(LayoutEventArgs levent) 
		{
			// The first layout pass sets Free mode and a single-day selection of today, so a mode or
			// range set before that pass runs is replaced.
			if(!mLayoutDone)
			{
				mLayoutDone = true;
				mSelectionMode = SMode.Free;
				Start = DateTime.Now.Date;
				SelectionStart = Start;
				SelectionEnd = Start;
				CREATESELECTION(Start);
				InitStartMonth(Start);
			}

			base.OnLayout (levent);
		}

    protected override void OnEnter(EventArgs e)
    {
      this.Focus();
      base.OnEnter (e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      Point ptmouse=new Point(e.X,e.Y); 

      for(int i1=0;i1<this.LISTR.Count;i1++)
      {
        Rectangle theRect=(System.Drawing.Rectangle) this.LISTR[i1];      

        if(theRect.Contains(ptmouse))
        {
          int headeroffset=((System.Drawing.Rectangle) this.LISTR[i1]).Y;

          DateTime retdate=XYtoDATE(e.X,e.Y-headeroffset,i1);
          // Setting SelectionStart before the call makes a click in Free mode give a single day,
          // because the picked date then equals the start.
          SelectionStart=retdate;

          CREATESELECTION(retdate);          
        }
      }    

      base.OnMouseDown (e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      // Dragging with any button held keeps extending the end in Free mode; dragging to a date
      // before the start restarts the range at that day.
      if(e.Button!= MouseButtons.None)
      {
        Point ptmouse=new Point(e.X,e.Y); 

        for(int i1=0;i1<this.LISTR.Count;i1++)
			  {      
					Rectangle theRect=(System.Drawing.Rectangle) this.LISTR[i1];      

          if(theRect.Contains(ptmouse))
          {
            DateTime retdate=XYtoDATE(e.X,e.Y-((System.Drawing.Rectangle) this.LISTR[i1]).Y,i1);

			      CREATESELECTION(retdate);
          }
        }
      }

      base.OnMouseMove (e);
    }
	}
}
