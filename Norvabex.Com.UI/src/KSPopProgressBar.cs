/*
 * Runs a caller's delegate on a thread-pool thread while the UI thread keeps a splash form with an
 * animated loading circle on screen, then stops the animation once the work ends. Each Start
 * overload builds a fresh PopupProgressBar from the three stored messages, so the message setters
 * must be called before Start. It then reuses or creates the splash form bound to the shared task
 * manager and busy-waits with DoEvents until the delegate completes. When the manager raises
 * TaskStopped, the splash form is disposed and dropped, so the next Start builds a new one.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
	/// <summary>
	/// progressbar를 생성하는 페이지입니다.
	/// </summary>
	public class KSPopProgressBar
	{
		private AniEasyProgressTaskManager _progressMgr = null;
		private EasyProgressBarSplashForm _popup = null;
		private PopupProgressBar _pb = null;
		/// <summary>
		/// Starts true, turns false while a delegate runs and turns true again after it finishes;
		/// it stays false if the delegate throws in the overloads that catch.
		/// </summary>
		private bool _isComplected;

		#region Properties ====================================================
		string _msgTitle = string.Empty;		//'수정 사항 알아보기,검토할수정내용책갈피생성' 등의 메시지
		string _msgContent = string.Empty;	//해당 빌드넘버로 된 수정된 내용...
		string _msgBottom = string.Empty;		//다운로드중입니다...

		Point _location = new Point(0, 0);

		public string MsgTitle { set { _msgTitle = value; } }

		public string MsgContent { set { _msgContent = value; } }

		public string MsgBottom { set { _msgBottom = value; } }

		public bool Complected { get { return _isComplected; } }

		/// <summary>
		/// Only true has an effect; assigning false is ignored.
		/// </summary>
		public bool TaskStop
		{
			set
			{
				if (value)
				{
					_progressMgr.StopTask();
				}
			}
		}
		#endregion

		public KSPopProgressBar()
		{
			this._isComplected = true;
			_progressMgr = new AniEasyProgressTaskManager();
			// Subscribed once per instance; the handler releases the splash form whenever the
			// manager stops.
			_progressMgr.TaskStopped += new EventHandler(_progressMgr_TaskStopped);
		}

		/// <summary>
		/// 함수를 리턴하지 않는다.
		/// </summary>
		/// <param name="takesDelegate"></param>
		public void Start(TakesAWhileDelegate takesDelegate)
		{
			_pb = new PopupProgressBar();

			_pb.ProgressTitleMsg = _msgTitle;
			_pb.ProgressContentMeg = _msgContent;
			_pb.ProgressBottomMeg = _msgBottom;

			_progressMgr.AnimatedGif = _pb.GetLoadingCircle();
			_progressMgr.FPS = 30;
			_pb.Height = 300;

			// The form survives between calls only while TaskStopped has not fired; after that
			// _popup is null and a new form is built and wired.
			if (_popup == null)
			{
				_popup = new EasyProgressBarSplashForm();
				_popup.EasyProgressTaskManager = _progressMgr;
				_popup.FrameChanged += new EventHandler<ReportTaskProgressEventArgs>(popup_FrameChanged);
			}

			try
			{
				_popup.Location = Util2.GetPOSLocation(Util2.GetLocCenter(new Size(292, 246)));
				_popup.Show(_pb);
				_progressMgr.Start(_popup);
				_popup.TopMost = true;

				TakesAWhileDelegate taw = takesDelegate;
				// The delegate runs on a thread-pool thread, so it must not touch Windows Forms
				// controls directly.
				IAsyncResult result = taw.BeginInvoke(null, null);

				// The UI thread spins here pumping messages so the loading animation keeps
				// repainting; other user input is also processed during the wait.
				while (!result.IsCompleted)
				{
					Application.DoEvents();
					this._isComplected = false;
				}

				// EndInvoke rethrows any exception from the delegate; the catch below then stops
				// the task manager and Complected stays false.
				taw.EndInvoke(result);
				_progressMgr.StopTask();

				// Always true after the loop; the 500 ms pause holds the finished popup briefly
				// before the flag is set.
				if (result.IsCompleted)
				{
					Thread.Sleep(500);
					this._isComplected = true;
				}
			}
			catch (Exception)
			{
				_progressMgr.StopTask();
			}
		}

		/// <summary>
		/// object / 진행률 표시 isComplected
		/// </summary>
		/// <param name="takesDelegate"></param>
		public object Start(TakesAWhileDelegate2 takesDelegate)
		{
			// Same flow as the void overload, but an exception from the delegate surfaces from
			// EndInvoke to the caller after StopTask has run.
			_pb = new PopupProgressBar();

			_pb.ProgressTitleMsg = _msgTitle;
			_pb.ProgressContentMeg = _msgContent;
			_pb.ProgressBottomMeg = _msgBottom;

			_progressMgr.AnimatedGif = _pb.GetLoadingCircle();
			_progressMgr.FPS = 30;
			_pb.Height = 150;

			if (_popup == null)
			{
				_popup = new EasyProgressBarSplashForm();
				_popup.EasyProgressTaskManager = _progressMgr;
				_popup.FrameChanged += new EventHandler<ReportTaskProgressEventArgs>(popup_FrameChanged);
			}

			_popup.Location = Util2.GetPOSLocation(Util2.GetLocCenter(new Size(292, 246)));
			_popup.Show(_pb);
			_progressMgr.Start(_popup);
			_popup.TopMost = true;

			TakesAWhileDelegate2 taw = takesDelegate;
			IAsyncResult result = taw.BeginInvoke(null, null);

			while (!result.IsCompleted)
			{
				Application.DoEvents();
				this._isComplected = false;
			}

			// The delegate's own return value is handed back unchanged to the caller of Start.
			object ret;
			try
			{
				ret = taw.EndInvoke(result);
			}
			finally
			{
				_progressMgr.StopTask();
			}

			if (result.IsCompleted)
			{
				this._isComplected = true;
			}

			return ret;
		}

		/// <summary>
		/// 함수를 리턴하지 않는다. / devui에 내보내기위한 splash 폼을 적용하기위해 pb를 리턴한다. 
		/// </summary>
		/// <param name="takesDelegate"></param>
		public void Start(TakesAWhileDelegate takesDelegate, ref PopupProgressBar pb)
		{
			_pb = new PopupProgressBar();

			_pb.ProgressTitleMsg = _msgTitle;
			_pb.ProgressContentMeg = _msgContent;
			_pb.ProgressBottomMeg = _msgBottom;

			_progressMgr.AnimatedGif = _pb.GetLoadingCircle();
			_progressMgr.FPS = 30;
			_pb.Height = 1500;
			_pb.FormBorderStyle = FormBorderStyle.Sizable;

			// The caller gets this same PopupProgressBar before the popup is shown, with its
			// larger height and a sizable border already applied.
			pb = _pb;

			if (_popup == null)
			{
				_popup = new EasyProgressBarSplashForm();
				_popup.EasyProgressTaskManager = _progressMgr;
				_popup.FrameChanged += new EventHandler<ReportTaskProgressEventArgs>(popup_FrameChanged);
			}

			try
			{
				_popup.Location = Util2.GetPOSLocation(Util2.GetLocCenter(new Size(292, 246)));
				_popup.Show(_pb);
				_progressMgr.Start(_popup);
				_popup.TopMost = true;

				TakesAWhileDelegate taw = takesDelegate;
				IAsyncResult result = taw.BeginInvoke(null, null);

				while (!result.IsCompleted)
				{
					Application.DoEvents();
					this._isComplected = false;
				}

				taw.EndInvoke(result);
				_progressMgr.StopTask();

				if (result.IsCompleted)
				{
					Thread.Sleep(500);
					this._isComplected = true;
				}
			}
			catch (Exception)
			{
				_progressMgr.StopTask();
			}
		}

		/// <summary>
		/// Each animation frame is drawn by the PopupProgressBar onto a new bitmap of its
		/// calculated size, and that composed bitmap replaces the frame.
		/// </summary>
		void popup_FrameChanged(object sender, ReportTaskProgressEventArgs e)
		{
			var canvasSize = _pb.CalculateSize();

			// take this time to draw a complete "splash screen"
			var bgImg = new Bitmap(canvasSize.Width, canvasSize.Height);
			_pb.DrawBitmap(bgImg, e.GetActiveFrameImage);
			e.GetActiveFrameImage = bgImg;

		}

		void _progressMgr_TaskStopped(object sender, EventArgs e)
		{

			//Also close the popup form
			_popup.Dispose();
			// Clearing the field makes the next Start create and wire a new splash form.
			_popup = null;
		}

		/// <summary>
		/// delegatefunc
		/// </summary>
		public delegate void TakesAWhileDelegate();
		/// <summary>
		/// The object-returning Start overload passes this delegate's result back to its caller.
		/// </summary>
		public delegate Object TakesAWhileDelegate2();
	}
}
