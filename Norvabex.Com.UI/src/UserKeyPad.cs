/*
 * Hosts a touch keypad whose buttons are built by a separate style object chosen from PAD_STYLE.
 * Every setter that affects layout, and the Load event, call setPadStyle. That method creates a
 * fresh IPadStyle and hands it this control so the style can clear and rebuild the child buttons.
 * Style objects wire each button's Click to UserKeypad_KeyPadClick and their timer's Tick to
 * UserKeypad_Timer, which raise OnKeyPadClick and OnTimer. Typed text lives in RESULT_TEXT, which
 * the style reads and rewrites on each press. Because each setter rebuilds, setting several
 * properties rebuilds the buttons once per setter.
 */
using Norvabex.Com.UI.KeyPad.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// 키패드 컨트롤을 생성 및 제공합니다.
    /// </summary>
    public class UserKeyPad : UserControl
    {        
        /// <summary>
        /// Selects which style class setPadStyle creates. ORDER_DESC and ORDER2_DESC map to the
        /// same class and differ only by its constructor flag, and any value outside this list
        /// falls back to the ascending number pad.
        /// </summary>
        public enum PAD_STYLE : byte
        {
            /// <summary>
            /// 일반숫자(오름차순)
            /// </summary>
            NUMBER_ASC,
            /// <summary>
            /// 일반숫자(내림차순)
            /// </summary>
            NUMBER_DESC,
            /// <summary>
            /// 한글
            /// </summary>
            AUTOMATA,
            /// <summary>
            /// 특수문자
            /// </summary>
            SPECIAL,
            /// <summary>
            /// 영문(대)
            /// </summary>
            ENGLISH_UPPER,
            /// <summary>
            /// 영문(소)
            /// </summary>
            ENGLISH_LOWER,
            /// <summary>
            /// 회전숫자(내림차순, 2단)
            /// </summary>
            ORDER_DESC,
            /// <summary>
            /// 시간숫자
            /// </summary>
            NUMBER_TIME,
            /// <summary>
            /// 숫자(단일 체크)
            /// </summary>
            NUMBER_SINGLE,
            /// <summary>
            /// 회전숫자(내림차순, 1단)
            /// </summary>
            ORDER2_DESC,
            /// <summary>
            /// 숫자(복수 체크)
            /// </summary>
            NUMBER_SINGLE2
        }

      /// <summary>
      /// 컨트롤의 클릭 개체
      /// </summary>
        public event Handler OnKeyPadClick;
        /// <summary>
        /// 컨트롤 타이머 개체
        /// </summary>
        public event Handler OnTimer;

        /// <summary>
        /// Last style assigned through SYSARO_PAD_STYLE, which the other setters rebuild with; it
        /// starts as NUMBER_ASC because that is the enum's first member.
        /// </summary>
        private PAD_STYLE _padStyle;
        /// <summary>
        /// Style object from the latest setPadStyle call; it is replaced on every rebuild, so any
        /// state it holds, such as multi-tap progress, is lost whenever a property changes.
        /// </summary>
        private IPadStyle _interfaceStyle;
        /// <summary>
        /// Size of each button, 70 by 45 by default from the constructor; style classes read it
        /// through SYSARO_BUTTON_SIZE to place buttons on a grid.
        /// </summary>
        private Size _buttonSize;
        /// <summary>
        /// Buttons per row, which must be positive, since the English layout takes each button
        /// index modulo this value.
        /// </summary>
        private int _buttonDivCols;
        private bool _resultAutoMode;
        private bool _isAmountType;
        /// <summary>
        /// Button captions for ORDER_DESC and NUMBER_SINGLE2 per the property's description; null
        /// until set.
        /// </summary>
        private string[] _keyPadList;
        /// <summary>
        /// Text box passed to the Korean style when AUTOMATA is chosen; null until
        /// KEYPAD_MATA_KSTEXTBOX is set.
        /// </summary>
        private KSTextBox _ktb;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Typed result shared with the style objects, which read it before each key press and
        /// write the new text back; it starts empty, so the first press appends.
        /// </summary>
        private string _resultText = string.Empty;
        private string _curFocusKey = string.Empty;

        #region 키패드 속성

        #region 자동마타 옵션 설정 속성
        /// <summary>
        /// 자동마타 사용시 해당속성에 대산 KsTextBox 및 TextBox 인터페이스 Var 연결 옵션
        /// </summary>
        [DefaultValue(typeof(KSTextBox)), Description("한글마타 사용시 해당속성에 대상 텍스트박스를 연결 옵션"), Bindable(true), Category("KeyPadData")]
        public Norvabex.Com.UI.KSTextBox KEYPAD_MATA_KSTEXTBOX
        {
            get
            {
                return this._ktb;
            }
            // Rebuilds at once so an AUTOMATA pad receives the new text box; other styles ignore
            // it but are rebuilt anyway.
            set
            {
                this._ktb = value;
                this.setPadStyle(this._padStyle);
            }
        }
        #endregion

        #region 특수문자, 숫자, 회전숫자 옵션 설정 속성
        
        /// <summary>
        /// 특수문자, 숫자, 회전숫자 스타일 선택시 컨트롤 안의 버튼에 표시되는 문자열 설정 속성
        /// </summary>
        [DefaultValue(typeof(string)), Description("키패드 컨트롤 각 버튼에 표시될 문자를 입력하세요. [PADSTYLE은 ORDER_DESC, NUMBER_SINGLE2에만 해당함]"), Category("KeyPadData"), Bindable(true)]
        public string[] KEYPAD_DATA
        {
            get
            {
                return this._keyPadList;
            }
            set
            {
                this._keyPadList = value;
                this.setPadStyle(this._padStyle);
            }
        }

        /// <summary>
        /// 회전숫자 스타일 선택시 컨트롤 클릭시 참/거짓을 자동생성 할지에 대한 옵션 설정 속성
        /// </summary>
        [Bindable(true), DefaultValue(typeof(bool)), Description("키패드 클릭시 결과 값을 내부적으로 자동으로 생성할지 여부 True->자동생성, False->버튼 태그값으로 출력"), Category("KeyPadData")]
        public bool ResultAutoMode
        {
            get
            {
                return this._resultAutoMode;
            }
            set
            {
                this._resultAutoMode = value;
                this.setPadStyle(this._padStyle);
            }
        }

        /// <summary>
        /// 숫자, 회전숫자 스타일 선택시 결과 출력을 금액 포맷 형태로 할지 여부 설정 속성
        /// </summary>
        [DefaultValue(typeof(bool)), Description("결과값을 금액 포맷 형태로 출력 여부 True->금액타입, False->일반숫자"), Category("KeyPadData"), Bindable(true)]
        public bool IsAmountType
        {
            get
            {
                return this._isAmountType;
            }
            set
            {
                this._isAmountType = value;
                this.setPadStyle(this._padStyle);
            }
        }
        #endregion

        /// <summary>
        /// 현재 포커스된 객체의 키를 설정하거나 반환합니다.
        /// </summary>
        [DefaultValue(typeof(string)), Description("현재 포커스된 객체의 키를 설정하거나 반환합니다."), Category("KeyPadData"), Bindable(true)]
        public string CurrFocusKey
        {
            get
            {
                return this._curFocusKey;
            }
            // Only stored; nothing here reads it, and no rebuild follows.
            set
            {
                this._curFocusKey = value;
            }
        }
        /// <summary>
        /// 최종 반환 값
        /// </summary>
        [Bindable(true), DefaultValue(typeof(string)), Description("사용자 입력에 대하여 최종결과값을 반환합니다"),Category("SYSARO KEYPAD")]
        public string RESULT_TEXT 
        {
            get
            {
                return this._resultText;
            }
            set
            {
                this._resultText = value;
            }
        }

        /// <summary>
        /// 키패드 '스타일', 스타일 종류에대한 설명은 enum 을 참조. 기본값 PAD_STYLE.NUMBER_ASC
        /// </summary>
        [Bindable(true),DefaultValue(PAD_STYLE.NUMBER_ASC), Description("키패드 스타일(종류)를 선택하세요."),Category("SYSARO KEYPAD")]
        public PAD_STYLE SYSARO_PAD_STYLE
        {
            get
            {
                return this._padStyle;
            }
            // The field is written before setPadStyle so that later setters rebuild with this same
            // style.
            set
            {
                this._padStyle = value;
                this.setPadStyle(value);
            } 
        }
        /// <summary>
        /// 버튼 표시 그리드 수.
        /// </summary>
        [Bindable(true), DefaultValue(typeof(int)), Description("키패드 버튼 열 개수를 설정하세요. (기본값 3개)"),Category("SYSARO KEYPAD")]
        public int SYSARO_BUTTON_COLS 
        {
            get
            {
                return _buttonDivCols;
            }
            // Rebuilds on every assignment, including designer deserialization, so the grid
            // follows the new column count at once.
            set
            {
                _buttonDivCols = value;
                setPadStyle(_padStyle);
            }
        }

        /// <summary>
        /// 버튼 사이즈(기본 크기:width : 70, height : 45)
        /// </summary>
        [Bindable(true), DefaultValue(typeof(Size)), Description("키패드 버튼 사이즈를 설정하세요."),Category("SYSARO KEYPAD")]
        public Size SYSARO_BUTTON_SIZE 
        {
            get
            {
                return _buttonSize;
            }
            set
            {
                _buttonSize = value;
                setPadStyle(_padStyle);
            }
        }

        /// <summary>
        /// 키패드 버튼 폰트 설정
        /// <para>PAD_STYLE -> NUMBER_SINGLE2 사용시만 적용됨</para>
        /// </summary>
        [Bindable(true), DefaultValue(typeof(Font)), Description("키패드 버튼 폰트를 설정하세요. [KEYPAD_FONT은 NUMBER_SINGLE2에만 해당함]"), Category("KEYPAD_FONT")]
        public Font KEYPAD_FONT
        {
            get
            {
                return _font;
            }
            // Unlike the other setters this does not rebuild, so a new font shows only after the
            // next setPadStyle call, and only the NUMBER_SINGLE2 style receives it.
            set
            {
                _font = value;
            }
        }
       

        #endregion

        /// <summary>
        /// 컨트롤의 기본 생성자 입니다.
        /// </summary>
        public UserKeyPad()
        {
            // Double buffering, with all painting done in WM_PAINT, reduces flicker while buttons
            // are cleared and recreated.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
            InitializeComponent();
            // Defaults are set after InitializeComponent and before any rebuild; the first layout
            // waits for the Load event.
            this._buttonSize = new Size(70, 45);
            this._buttonDivCols = 3;
            this._resultAutoMode = false;
            this._isAmountType = false;
            this._keyPadList = null;
            this._ktb = null;
            // Subscribing empty handlers keeps both events non-null, so the forwarding methods can
            // invoke them without a null check.
            OnKeyPadClick += new Handler(UserKeypad_OnKeyPadClick);
            OnTimer += new Handler(UserKeypad_OnTimer);
            this.Load += new EventHandler(UserKeypad_Load);
        }

        



        void UserKeypad_OnTimer(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Default button font, passed only to the NUMBER_SINGLE2 style.
        /// </summary>
        private Font _font = new Font("굴림", 10F, FontStyle.Bold);

        /// <summary>
        /// 특수문자, 숫자, 회전숫자 스타일 선택 후 버튼 클릭시 이벤트
        /// </summary>
        public void UserKeypad_OnKeyPadClick(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// 키패드 컨트롤 클릭 개체
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UserKeypad_KeyPadClick(object sender, EventArgs e)
        {
            // Style classes wire each button's Click here, so sender is the pressed button. For
            // the English style this handler runs after that style's own click handler has already
            // updated RESULT_TEXT.
            OnKeyPadClick(sender, e);
        }
        /// <summary>
        /// 키패드 컨트롤 타이머 개체
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UserKeypad_Timer(object sender, EventArgs e)
        {
            // Raised from the style's timer Tick; for the English pad it runs after that style's
            // own tick handler has stopped the timer.
            OnTimer(sender, e);
        }
      

       

        void UserKeypad_Load(object sender, EventArgs e)
        {
            // Builds the buttons once the control loads, which covers a form that never assigns
            // any of the rebuilding properties.
            this.setPadStyle(_padStyle);
        }

        /// <summary>
        /// 셋팅된 키패드 스타일에 따라 스타일 변경
        /// </summary>
        /// <param name="style">사용할 스타일 변수</param>
        public void setPadStyle(PAD_STYLE style)
        {
            // Each case creates a new style object; the previous one is never reused.
            switch ((PAD_STYLE)style)
            {
                case PAD_STYLE.NUMBER_ASC:
                    this._interfaceStyle = new StylePadNumber(true);
                    break;
                case PAD_STYLE.NUMBER_DESC:
                    this._interfaceStyle = new StylePadNumber(false);
                    break;
                case PAD_STYLE.AUTOMATA:
                    this._interfaceStyle = new StylePadAutoMata(this._ktb);
                    break;
                case PAD_STYLE.SPECIAL:
                    this._interfaceStyle = new StylePadSpecial();
                    break;
                case PAD_STYLE.ENGLISH_UPPER:
                    this._interfaceStyle = new StylePadEnglish(true);
                    break;
                case PAD_STYLE.ENGLISH_LOWER:
                    this._interfaceStyle = new StylePadEnglish(false);
                    break;
                case PAD_STYLE.ORDER_DESC:
                case PAD_STYLE.ORDER2_DESC:
                    // The flag is true only for ORDER2_DESC.
                    this._interfaceStyle = new StylePadOrder(style == PAD_STYLE.ORDER2_DESC);
                    break;
                case PAD_STYLE.NUMBER_TIME:
                    this._interfaceStyle = new StylePadTime();
                    break;
                case PAD_STYLE.NUMBER_SINGLE:
                    this._interfaceStyle = new StylePadSingle();
                    break;
                case PAD_STYLE.NUMBER_SINGLE2:
                    this._interfaceStyle = new StylePadSingle2(this._font);
                    break;
                default:
                    this._interfaceStyle = new StylePadNumber(true);
                    break;
            }
            // The style receives this control and lays out its own buttons; the English style, for
            // example, first clears every child control, so anything placed inside the pad by hand
            // is removed.
            this._interfaceStyle.setPadStyle(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserKeyPad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleBuffered = true;
            this.Name = "UserKeyPad";
            this.Size = new System.Drawing.Size(249, 257);
            this.ResumeLayout(false);
        }
        #endregion
    }   
}
