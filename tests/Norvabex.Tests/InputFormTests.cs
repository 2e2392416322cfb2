/*
 * Exercises three UI helpers without showing a form. InputSelection stores typed field values and
 * reads them back, and CreateButton lays out one page of buttons from data and pages through the
 * rest. ShowForm builds the control that a ShadowForm names.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Norvabex.Com.UI;
using Xunit;

namespace Norvabex.Tests
{
    public class InputFormTests
    {
        [Fact]
        public void InputSelectionFieldsTakeDatesAndComboItems()
        {
            InputSelection sel = new InputSelection();
            sel.AddInputField("DATE");
            sel.AddControl("DATE", new Label());
            sel.AddControl("DATE", new UserControl { Size = new Size(200, 30) }, InputSelectionDataTypeEnum.DateText);
            sel.AddInputField("DAY");
            sel.AddControl("DAY", new Label());
            sel.AddControl("DAY", new UserControl { Size = new Size(200, 30) }, InputSelectionDataTypeEnum.Date);
            sel.AddInputField("KIND");
            sel.AddControl("KIND", new Label());
            UserComboBox combo = new UserComboBox();
            combo.cbo.Items.AddRange(new object[] { "Cash", "Card" });
            sel.AddControl("KIND", combo, InputSelectionDataTypeEnum.Combo);

            // DateText turns the digits 20240131 into 2024-01-31, Date keeps a dashed date as
            // given, and the Combo field takes item index 1 and returns its text, Card.
            sel.SetValue("DATE", "20240131");
            sel.SetValue("DAY", "2024-02-29");
            sel.SetValue("KIND", 1);

            Assert.Equal("2024-01-31", sel.GetValue("DATE"));
            Assert.Equal("2024-02-29", sel.GetValue("DAY"));
            Assert.Equal("Card", sel.GetValue("KIND"));
            // The inner ComboBox sits two levels down inside the UserComboBox.
            Assert.Same(combo, combo.cbo.Parent.Parent);
        }

        [Fact]
        public void CreateButtonPagesItsDataAndFindsAnEntryByKey()
        {
            Panel panel = new Panel { Size = new Size(400, 300) };
            CreateButton buttons = new CreateButton(panel, UserButtonType.Menu);
            List<UserButtonData> data = Enumerable.Range(1, 5).Select(i => new UserButtonData { Key = "K" + i, Title = "T" + i }).ToList();

            buttons.SetUserButtonPosition(data, new Size(100, 60), 5, 5, 2, new Point(0, 0), 4);

            // Of five entries only the first four get boxes, each tagged with its key; one next
            // page exists for K5, a further one does not, and lookup by key finds K5.
            Assert.Equal(new[] { "K1", "K2", "K3", "K4" }, panel.Controls.OfType<UserGroupBox>().Select(b => (string)b.Tag).ToArray());
            Assert.True(buttons.ShowNextData());
            Assert.False(buttons.ShowNextData());
            Assert.Same(data[4], buttons.ShowSelectButtonList("K5"));
        }

        [Fact]
        public void ShadowFormHostsTheControlItNames()
        {
            ShadowForm shadow = new ShadowForm();
            // CreateShadowForm takes the assembly from AccessibleName and the type from Name,
            // creates that control, docks it to fill the form and exposes it as ClassType.
            shadow.AccessibleName = typeof(TextBox).Assembly.FullName;
            shadow.Name = typeof(TextBox).FullName;

            ShowForm.CreateShadowForm(shadow);

            TextBox box = Assert.IsType<TextBox>(shadow.ClassType);
            Assert.Equal(DockStyle.Fill, box.Dock);
            Assert.Same(shadow, box.Parent);
        }
    }
}
