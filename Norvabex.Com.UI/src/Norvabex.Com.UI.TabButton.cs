/*
 * Provides a flat, bottom-rounded button that stands for one tab. Each button stores the tab index
 * it selects. A normal Click goes through TabButton_Click to OnTabClick, which raises
 * OnTabButtonClick for every handler attached. Adding the same handler more than once is ignored,
 * so one click runs each handler a single time.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// UserTabControl(UserWebTabControl)에서 탭 버튼 모양으로 사용하는 컨트롤 입니다.
    /// </summary>
    [Designer(typeof(TabButtonDesigner))]
    public class TabButton : UserGroupBox
    {
        #region 생성자
        public TabButton()
        {
            this.BackColor = System.Drawing.Color.Transparent;
            // Only the bottom corners are rounded, and the border and shadow below use the same
            // mode so the outlines line up.
            Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.BOTTOM;
            Background.InnerColor = System.Drawing.Color.DimGray;
            Background.IsButtonMode = false;
            Background.IsGlowShine = false;
            Background.IsPressed = false;
            Background.OpacityGlowValue = 0.7D;
            Background.OpacityShainValue = 150;
            Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            Background.PressGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0);
            Background.PressGradientColor2 = System.Drawing.Color.FromArgb(0, 0, 0);
            Background.PressInnerColor = System.Drawing.Color.Black;
            Background.Round = 4;
            Background.ShainRate = 2F;
            Background.SolidColor = System.Drawing.Color.Empty;
            Border.Color = System.Drawing.Color.Transparent;
            Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.BOTTOM;
            Border.Round = 4;
            Border.Visible = true;
            Border.Width = 1;
            Label.Color = System.Drawing.Color.Black;
            Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular);
            Label.FontDefaultSize = 14F;
            Label.IsPressed = false;
            Label.PressColor = System.Drawing.Color.Orange;
            Label.TextGap = new System.Drawing.Size(1, 1);
            Label.Visible = true;
            Label2.Color = System.Drawing.Color.Black;
            Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            Label2.FontDefaultSize = 14F;
            Label2.IsPressed = false;
            Label2.PressColor = System.Drawing.Color.Orange;
            Label2.Text = "";
            Label2.TextGap = new System.Drawing.Size(1, 1);
            Label2.Visible = true;
            Shadow.ColorInner = System.Drawing.Color.FromArgb(100, 0, 0, 0);
            Shadow.ColorOuter = System.Drawing.Color.FromArgb(204, 204, 204);
            Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.BOTTOM;
            Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            Shadow.Round = 4;
            Shadow.WidthInner = 19;
            Shadow.WidthOuter = 4;
            // Each new button starts at 120 by 43 pixels, placed 2 pixels from its parent's left
            // edge.
            this.Size = new System.Drawing.Size(120, 43);
            this.Location = new System.Drawing.Point(2, 0);

            this.Background.GradientColor1 = System.Drawing.Color.Transparent;
            this.Background.GradientColor2 = System.Drawing.Color.Transparent;

            // The button listens to its own Click, so a real click and a direct call to OnTabClick
            // reach subscribers by the same path.
            Click += new EventHandler(TabButton_Click);
            
        }
        #endregion

        #region 속성
        /// <summary>
        /// 상단 탭 화면을 구성하거나 변경 시킬 때 버튼을 선택 할 수 있도록 하며 버튼의 선택상태를 확인할 때 사용합니다.
        /// </summary>
        public int TabSelectedIndex
        {
            // This is plain storage with no range check; the design-time helper copies this value
            // into the parent tab control's SelectedIndex.
            get { return _selectedIndex; }
            set { _selectedIndex = value; }
        }

        private int _selectedIndex = 0;

        #endregion

        #region Event Handler

        /// <summary>
        /// This is the backing delegate for OnTabButtonClick; it stays null until the first handler
        /// is added.
        /// </summary>
        event EventHandler _onTabButtonClick;
        /// <summary>
        /// 탭 버튼을 누를 때 실행할 이벤트를 연결합니다.
        /// </summary>
        public event EventHandler OnTabButtonClick
        {
            add
            {
                // The null test runs first, so IsUseEventHandler never walks an empty list. A
                // handler already in the list is skipped, so adding one method twice still gives
                // one call per click.
                if (_onTabButtonClick == null || !IsUseEventHandler(value))
                    _onTabButtonClick += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the list unchanged.
                _onTabButtonClick -= value;
            }
        }

        /// <summary>
        /// The check compares each entry by delegate equality, meaning the same method on the same
        /// target. Two separately created delegates for one method therefore count as a match.
        /// </summary>
        private bool IsUseEventHandler(EventHandler val)
        {
            foreach (EventHandler handler in _onTabButtonClick.GetInvocationList())
            {
                if (handler == val) return true;
            }
            return false;
        }

        #endregion

        #region 함수
        /// <summary>
        /// 탭 버튼이 연결 된 곳에서 처리해주는 이벤트를 컨트롤 상에서 처리 하는 함수입니다.
        /// </summary>
        public void OnTabClick()
        {
            // If no handler is attached, the click does nothing.
            if (_onTabButtonClick != null)
            {
                _onTabButtonClick(this, EventArgs.Empty);
            }
        }

        #endregion

        #region 이벤트 처리
        private void TabButton_Click(object sender, EventArgs e)
        {
            OnTabClick();
        }
        #endregion

    }
}
