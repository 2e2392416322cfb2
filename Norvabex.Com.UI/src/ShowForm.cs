/*
 * Builds a screen control by reflection, docks it to fill a ShadowForm and shows that form
 * modally, either directly or over a backdrop. The first argument is always the ShadowForm, and
 * the rest go to the control's constructor.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

namespace Norvabex.Com.UI
{
  public class ShowForm
  {
    /// <summary>
    /// Holds the most recent backdrop form; each lightbox call replaces it.
    /// </summary>
    private static FrmBackLayout _frmBackLayout = null;

    public static ShadowForm CreateShadowForm(params object[] list)
    {
      // Has one slot per argument after the ShadowForm, so list must hold at least that form; for
      // example, (form, a, b) gives parameter {a, b}.
      object[] parameter = new object[list.Length - 1];

      for (int i = 0; i < list.Length; i++)
      {
        int nextIndex = i + 1;
        if(list.Length > nextIndex)
        {
          parameter[i] = list[nextIndex];
        }
      }

      ShadowForm shadow = list[0] as ShadowForm;
      // AccessibleName names the assembly and Name names the type to create.
      Assembly asm = Assembly.Load(shadow.AccessibleName);
      Type t = asm.GetType(shadow.Name);
      object control = new object();
      control = ((parameter != null) ? Activator.CreateInstance(t, parameter) : Activator.CreateInstance(t));
      PropertyInfo prop = t.GetProperty("Dock");
      prop.SetValue(control, DockStyle.Fill, null);
      shadow.Controls.Add((Control)control);
      // Keeps the created control so callers can reach it through the form.
      shadow.ClassType = control;

      return shadow;
    }

    /// <summary>
    /// ShadowForm을 만들어서 보여준다
    /// 리스트의 첫번째는 ShadowForm이고, 다음은 화면에서 넘길 파라미터
    /// </summary>
    public static DialogResult Show(params object[] list)
    {
      object[] parameter = new object[list.Length - 1];
      for (int i = 0; i < list.Length;i++)
      {
        int nextIdx = i + 1;
        if(list.Length > nextIdx)
        {
          parameter[i] = list[nextIdx];
        }
      }

      ShadowForm shadow = list[0] as ShadowForm;
      Assembly asm = Assembly.Load(shadow.AccessibleName);
      Type t = asm.GetType(shadow.Name);
      DialogResult rtn;
      object control = new object();
      // Only constructor failures, which reflection wraps in TargetInvocationException, become No;
      // load failures above and other errors still propagate.
      try
      {
        control = ((parameter != null) ? Activator.CreateInstance(t, parameter) : Activator.CreateInstance(t));
        PropertyInfo prop = t.GetProperty("Dock");
        prop.SetValue(control, DockStyle.Fill, null);
        shadow.Controls.Add((Control)control);
        shadow.ClassType = control;
        if ( shadow.IsLightBox) rtn = ShowLightBox(shadow);
        else rtn = shadow.ShowDialog();
      }
      catch (System.Reflection.TargetInvocationException)
      {
        rtn = DialogResult.No;
      }
      return rtn;
    }

    public static DialogResult ShowLightBox(ShadowForm f1)
    {
      DialogResult rtn = DialogResult.OK;

      // The backdrop is used only for lightbox forms under 1024 by 768. A larger form is shown
      // without it; a smaller form that is not a lightbox is not shown, and OK is returned.
      if (f1.Size.Width >= 1024 || f1.Size.Height >= 768) return f1.ShowDialog();
      if (f1.Size.Width < 1024)
      {
        if (f1.Size.Height < 768)
        {
          if (f1.IsLightBox)
          {
            try
            {
              if (_frmBackLayout != null) _frmBackLayout.Dispose();
              _frmBackLayout = new FrmBackLayout(f1);
              _frmBackLayout.ShowDialog();
              // The result comes from the hosted form, not from the backdrop.
              rtn = f1.DialogResult;
            }
            catch (Exception ex)
            {
              // After an error the result is Abort.
              KSMessageBox.Show(ex.Message, "에러", KSMessageBox.KSButtons.OK, KSMessageBox.KSIcon.Error);
              rtn = DialogResult.Abort;
            }
          }
        }
      }
      return rtn;
    }
  }
}
