/*
 * Sets up a borderless, see-through strip meant to sit along the top edge of a tab area. The
 * constructor makes the background, border, both labels and the shadow transparent or switched
 * off, rounds only the top-left corner, and docks the control to the bottom of its parent. Dock
 * takes over placement, so the width and position come from the parent, not from the size or
 * location set here.
 */
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// TAB 상단 빈 공간 모양에 사용하는 컨트롤 입니다.
    /// </summary>
    public class TabLayout : UserGroupBox
    {
        #region 생성자
        /// <summary>
        /// Dock을 Bottom으로 할 경우 이 컨트롤은 TAB 모양의 컨트롤 박스 가장 위에 붙어서 보여집니다.<br />
        /// 다른 컨트롤들을 덮어 씌우지 않습니다.<br />
        /// 그렇기 때문에 TABLAYOUT 상단에 붙는 컨트롤은 TABLAYOUT과 겹치지 않게 배치해야 합니다.
        /// </summary>
        public TabLayout()
        {
            // A transparent back colour lets the parent's painting show through wherever the strip
            // draws nothing.
            this.BackColor = System.Drawing.Color.Transparent;

            Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.TopLeft;
            Background.GradientColor1 = System.Drawing.Color.Transparent;
            Background.GradientColor2 = System.Drawing.Color.Transparent;
            Background.InnerColor = System.Drawing.Color.Transparent;
            Background.IsButtonMode = false;
            Background.IsGlowShine = false;
            Background.IsPressed = false;
            Background.OpacityGlowValue = 0.7D;
            Background.OpacityShainValue = 150;
            Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            Background.PressGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0);
            Background.PressGradientColor2 = System.Drawing.Color.FromArgb(0, 0, 0);
            Background.PressInnerColor = System.Drawing.Color.Black;
            Background.Round = 6;
            Background.ShainRate = 2F;
            Background.SolidColor = System.Drawing.Color.Transparent;
            Border.Color = System.Drawing.Color.Transparent;
            // The chained assignment gives both the border and the control itself the same TopLeft
            // corner mode, so the two outlines match.
            Border.CornerRoundMode = this.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.TopLeft;
            Border.Round = 6;
            Border.Visible = true;
            Border.Width = 1;
            Label.Color = System.Drawing.Color.Black;
            Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            // The main label gets a 14.25 point font while its default size stays at 14, unlike
            // Label2, which uses 14 for both.
            Label.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold);
            Label.FontDefaultSize = 14F;
            Label.IsPressed = false;
            Label.PressColor = System.Drawing.Color.Orange;
            Label.Text = "";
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
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "gbLayout";
            Shadow.ColorInner = System.Drawing.Color.FromArgb(100, 0, 0, 0);
            Shadow.ColorOuter = System.Drawing.Color.DarkGray;
            Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.TopLeft;
            // With the shadow mode set to None, the inner and outer widths below only matter if
            // the mode is later changed.
            Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            Shadow.Round = 6;
            Shadow.WidthInner = 8;
            Shadow.WidthOuter = 4;
            this.Size = new System.Drawing.Size(100, 100);
            
            // With Bottom docking, the 100 pixel height set above is kept and the width follows
            // the parent, so a 640 pixel wide parent gives a 640 by 100 strip.
            this.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Location = new System.Drawing.Point(0, 0);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabLayout));
            this.SuspendLayout();
            // 
            // Background
            // 
            this.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.Background.GradientColor1 = System.Drawing.Color.FromArgb(255, 255, 255);
            this.Background.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 238);
            this.Background.InnerColor = System.Drawing.Color.Transparent;
            this.Background.IsButtonMode = false;
            this.Background.IsGlowShine = true;
            this.Background.IsPressed = false;
            this.Background.OpacityGlowValue = 0.7D;
            this.Background.OpacityShainValue = 150;
            this.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Background.PressInnerColor = System.Drawing.Color.Black;
            this.Background.Round = 12;
            this.Background.ShainRate = 2F;
            this.Background.SolidColor = System.Drawing.Color.Empty;
            // 
            // Border
            // 
            this.Border.BoundRect = (System.Drawing.RectangleF)resources.GetObject("resource.BoundRect");
            this.Border.Color = System.Drawing.Color.Transparent;
            this.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.Border.Round = 12;
            this.Border.Visible = true;
            this.Border.Width = 1;
            // 
            // Label
            // 
            this.Label.Color = System.Drawing.Color.Black;
            this.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.Label.FontDefaultSize = 14F;
            this.Label.IsPressed = false;
            this.Label.PressColor = System.Drawing.Color.Orange;
            this.Label.Text = "";
            this.Label.TextGap = new System.Drawing.Size(1, 1);
            this.Label.Visible = true;
            // 
            // Label2
            // 
            this.Label2.Color = System.Drawing.Color.Black;
            this.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.Label2.FontDefaultSize = 14F;
            this.Label2.IsPressed = false;
            this.Label2.PressColor = System.Drawing.Color.Orange;
            this.Label2.Text = "";
            this.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.Label2.Visible = true;
            // 
            // TabLayout
            // 
            this.Name = "TabLayout";
            // 
            // Shadow
            // 
            this.Shadow.ColorInner = System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.Shadow.ColorOuter = System.Drawing.Color.FromArgb(204, 204, 204);
            this.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.Outer;
            this.Shadow.Round = 12;
            this.Shadow.WidthInner = 19;
            this.Shadow.WidthOuter = 4;
            this.Size = new System.Drawing.Size(275, 163);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
