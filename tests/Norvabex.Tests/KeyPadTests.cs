/*
 * Drives UserKeyPad by clicking its GlassButtons by caption and reading RESULT_TEXT, covering
 * Hangul composition on the AUTOMATA pad and amount entry on the single number pad. Results build
 * up across Press calls on the same pad.
 */
using System.Linq;
using System.Windows.Forms;
using Norvabex.Com.UI;
using Norvabex.Com.UI.KeyPad.Common;
using Xunit;

namespace Norvabex.Tests
{
    public class KeyPadTests
    {
        private static string Press(UserKeyPad pad, params string[] captions)
        {
            foreach (string caption in captions)
            {
                // Single throws unless exactly one button has the caption, so a missing or doubled
                // key fails here.
                pad.Controls.OfType<GlassButton>().Single(b => b.Text == caption).PerformClick();
            }
            return pad.RESULT_TEXT;
        }

        private static UserKeyPad Pad(UserKeyPad.PAD_STYLE style)
        {
            UserKeyPad pad = new UserKeyPad();
            pad.SYSARO_BUTTON_COLS = 5;
            pad.SYSARO_PAD_STYLE = style;
            return pad;
        }

        [Fact]
        public void HangulPadComposesFinalsCarriesThemOverAndDeletesStepByStep()
        {
            UserKeyPad pad = Pad(UserKeyPad.PAD_STYLE.AUTOMATA);
            // ㄷ, ㅏ and ㄹ form 달, and ㄱ joins ㄹ into the double final ㄺ; a following vowel takes ㄱ
            // to start 기, and each DELETE undoes one jamo in reverse order.
            Assert.Equal("닭", Press(pad, "ㄷㅌ", "ㅏㅑ", "ㄹ", "ㄱㅋ"));
            Assert.Equal("달기", Press(pad, "ㅣㅡ"));
            Assert.Equal("닭", Press(pad, "DELETE"));
            Assert.Equal("달", Press(pad, "DELETE"));
            Assert.Equal("다", Press(pad, "DELETE"));
            Assert.Equal("다 ", Press(pad, "SPACE"));
        }

        [Fact]
        public void HangulPadSwitchesAKeysJamoAndJoinsMedials()
        {
            UserKeyPad pad = Pad(UserKeyPad.PAD_STYLE.AUTOMATA);
            // A second press of the ㄱㅋ key switches it to ㅋ, and ㅗ then ㅏ joins into ㅘ; likewise ㅏ
            // plus ㅣ gives ㅐ and ㅜ plus ㅓ gives ㅝ.
            Assert.Equal("콰", Press(pad, "ㄱㅋ", "ㄱㅋ", "ㅗㅛ", "ㅏㅑ"));
            Assert.Equal("콰새", Press(pad, "ㅅ", "ㅏㅑ", "ㅣㅡ"));
            Assert.Equal("콰새원", Press(pad, "ㅇ", "ㅜㅠ", "ㅓㅕ", "ㄴ"));
            Assert.Equal("", Press(pad, "RESET"));
        }

        [Fact]
        public void SingleNumberPadBuildsAnAmount()
        {
            UserKeyPad pad = new UserKeyPad();
            pad.ResultAutoMode = true;
            pad.IsAmountType = true;
            pad.SYSARO_PAD_STYLE = UserKeyPad.PAD_STYLE.NUMBER_SINGLE;
            // Amount mode adds thousands separators; ◀ removes the last digit and X clears to 0.
            Assert.Equal("1,234", Press(pad, "1", "2", "3", "4"));
            Assert.Equal("123", Press(pad, "◀"));
            Assert.Equal("0", Press(pad, "X"));
        }
    }
}
