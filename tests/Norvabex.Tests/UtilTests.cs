/*
 * Checks the shared helpers in Util, UtilApp, IniFile, Asp2Helper and a KSPay reply type against
 * fixed inputs and expected outputs. Tests that change AppDefine's static settings save the old
 * values first and put them back in a finally block, so a failed assertion does not carry a
 * setting into the next test. Registry and INI tests work on a randomly named key or temp file and
 * remove it afterwards. Asp2Helper's non-public methods are reached through reflection by the
 * Private helper.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Asp2;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Norvabex.Com;
using Xunit;

namespace Norvabex.Tests
{
    // AppDefine's settings are static: the tests that change them run one at a time.
    [Collection("AppDefine")]
    public class UtilTests
    {
        /// <summary>
        /// Korean code page used both to write the INI file and to encode the KSPay reply bytes, so
        /// the Hangul in them reaches the code under test in the form it reads.
        /// </summary>
        private static readonly Encoding Ks = Encoding.GetEncoding("ks_c_5601-1987");

        /// <summary>
        /// Every converter is expected to fall back to an empty string or zero instead of throwing.
        /// A missing JSON property, DBNull, null and unparsable text such as "COM:3" all give the
        /// neutral value, while " 0042" shows that leading spaces and zeros are accepted. JsonParse
        /// of invalid text is expected to give an empty JObject rather than null.
        /// </summary>
        [Fact]
        public void ConversionsGiveEmptyOrZeroForNullDbNullAndJunk()
        {
            JObject reply = Util.JsonParse("{\"resultcd\":\"00\",\"cnt\":5}");
            Assert.Equal("00", Util.ToString(reply["resultcd"]));
            Assert.Equal("", Util.ToString(reply["missing"]));
            Assert.Equal("", Util.ToString(DBNull.Value));
            Assert.Equal(5, Util.ToInteger(reply["cnt"]));
            Assert.Equal(0, Util.ToInteger("COM:3"));
            Assert.Equal(42, Util.ToInteger(" 0042"));
            Assert.Equal(0L, Util.ToInt64(null));
            Assert.Equal(12.5, Util.ToDouble("12.5"));
            Assert.Equal(0f, Util.ToSingle("x"));
            Assert.Empty(Util.JsonParse("not json"));
        }

        /// <summary>
        /// Signpad_Setting is a comma-separated string. With "38400,n,8,1" the key "stop" picks the
        /// fourth piece "1" and "baudrate" picks the first. When only one piece exists, asking for
        /// "parity" gives "" rather than an index error.
        /// </summary>
        [Fact]
        public void PieceCountsFromZeroAndGivesEmptyPastTheEnd()
        {
            string saved = AppDefine.CreditVANInfo.Signpad_Setting;
            try
            {
                AppDefine.CreditVANInfo.Signpad_Setting = "38400,n,8,1";
                Assert.Equal("1", UtilApp.GetSignpadCommSettings("stop"));
                Assert.Equal("38400", UtilApp.GetSignpadCommSettings("baudrate"));
                AppDefine.CreditVANInfo.Signpad_Setting = "38400";
                Assert.Equal("", UtilApp.GetSignpadCommSettings("parity"));
            }
            finally
            {
                AppDefine.CreditVANInfo.Signpad_Setting = saved;
            }
        }

        /// <summary>
        /// The business day opens at 06:00 and closes at 04:00 the next morning. A time of 02:30 on
        /// 2024-03-01 therefore still belongs to the day that opened on 2024-02-29 (a leap year).
        /// The range runs to 04:00:59, so the closing minute is included whole.
        /// </summary>
        [Fact]
        public void BusinessDayPastMidnightStartsOnThePreviousDate()
        {
            string begin = AppDefine.SaleEnvironment.CloseTime[0, 0], end = AppDefine.SaleEnvironment.CloseTime[0, 1];
            try
            {
                AppDefine.SaleEnvironment.CloseTime[0, 0] = "06:00";
                AppDefine.SaleEnvironment.CloseTime[0, 1] = "04:00";
                string from = "", to = "";
                UtilApp.GetDuringDateTime(ref from, ref to, "2024-03-01 02:30:00");
                Assert.Equal("2024-02-29 06:00:00", from);
                Assert.Equal("2024-03-01 04:00:59", to);
            }
            finally
            {
                AppDefine.SaleEnvironment.CloseTime[0, 0] = begin;
                AppDefine.SaleEnvironment.CloseTime[0, 1] = end;
            }
        }

        /// <summary>
        /// With CutType 1 and one cut place, CalcCut is expected to return the part that truncation
        /// drops, not a rounded remainder. 10.256 gives 0.006 (keeping 10.25, where rounding would
        /// give 10.26). 0.29 gives 0, and -1.295 gives -0.005, so the sign follows the input. The
        /// precision of 9 absorbs floating-point error.
        /// </summary>
        [Fact]
        public void CutTruncatesWhereRoundingWouldRoundUp()
        {
            int type = AppDefine.SaleEnvironment.CutType, places = AppDefine.SaleEnvironment.CutPlaceCount;
            try
            {
                AppDefine.SaleEnvironment.CutType = 1;
                AppDefine.SaleEnvironment.CutPlaceCount = 1;
                Assert.Equal(0.006, UtilApp.CalcCut(10.256), 9);
                Assert.Equal(0.0, UtilApp.CalcCut(0.29), 9);
                Assert.Equal(-0.005, UtilApp.CalcCut(-1.295), 9);
            }
            finally
            {
                AppDefine.SaleEnvironment.CutType = type;
                AppDefine.SaleEnvironment.CutPlaceCount = places;
            }
        }

        /// <summary>
        /// LenH counts a Hangul syllable as two columns and ASCII as one, so "영수증A" is 3×2+1 = 7.
        /// Width 10 leaves 4 padding spaces. Centring in 11 leaves 5 spaces, split 2 before and 3
        /// after. Text wider than the width (아메리카노 is 10 columns, asked for 6) comes back whole,
        /// not cut.
        /// </summary>
        [Fact]
        public void AlignmentCountsHangulAsTwoColumns()
        {
            Assert.Equal(7, Util.LenH("영수증A"));
            Assert.Equal("영수증    ", Util.StringAlign("영수증", StringAlignEnum.Left, 10));
            Assert.Equal("    영수증", Util.StringAlign("영수증", StringAlignEnum.Right, 10));
            Assert.Equal("  영수증   ", Util.StringAlign("영수증", StringAlignEnum.Center, 11));
            Assert.Equal("아메리카노", Util.StringAlign("아메리카노", StringAlignEnum.Right, 6));
        }

        /// <summary>
        /// MidH counts columns from zero, with two per Hangul syllable. Placing "김밥" at column 2
        /// with length 6 fills columns 2–7: four for the text and two of padding. Writing at column
        /// 12, the line's end, appends. The two-argument form reads from a column to the end and
        /// gives "" at the line's length.
        /// </summary>
        [Fact]
        public void MidHPlacesAndReadsByByteColumn()
        {
            string line = Util.MidH(new string(' ', 12), 2, 6, "김밥");
            Assert.Equal("  김밥      ", line);
            Assert.Equal("  김밥      A", Util.MidH(line, 12, 1, "A"));
            Assert.Equal("  A", Util.MidH(line + "A", 10));
            Assert.Equal("", Util.MidH(line, 12));
        }

        /// <summary>
        /// The text includes spaces and a '|' to show they survive the round trip. With a different
        /// key, DecryptString is expected to return false and set the output to "".
        /// </summary>
        [Fact]
        public void EncryptedTextDecryptsWithTheSameKeyOnly()
        {
            string enc = Util.EncryptString("S3| AB12 ", AppDefine.PosSerialEncKey);
            string plain;
            Assert.True(Util.DecryptString(enc, AppDefine.PosSerialEncKey, out plain));
            Assert.Equal("S3| AB12 ", plain);
            Assert.False(Util.DecryptString(enc, "<MYJ_DECRYPT_KEY>", out plain));
            Assert.Equal("", plain);

            // Asp2Helper keeps its own copy of the cipher; both must read each other's text.
            object[] args = { enc, AppDefine.PosSerialEncKey, null };
            // MethodInfo.Invoke writes out-parameter values back into the argument array, which is
            // why the plain text is read from args[2].
            Assert.True((bool)Private("DecryptString").Invoke(new Asp2Helper(), args));
            Assert.Equal("S3| AB12 ", args[2]);
        }

        /// <summary>
        /// Text deflated by Util must inflate through Asp2Helper's non-public DeflateDecompress,
        /// Hangul included. An empty input is expected to give an empty string, not an encoded
        /// empty stream.
        /// </summary>
        [Fact]
        public void DeflatedTextInflatesWithAsp2Helper()
        {
            string text = "<hcx>1B40영수증</hcx>";
            Assert.Equal(text, Private("DeflateDecompress").Invoke(new Asp2Helper(), new object[] { Util.DeflateCompress(text) }));
            Assert.Equal("", Util.DeflateCompress(""));
        }

        [Fact]
        public void RegistryReadsStoreTheirDefaultOnlyWhenAsked()
        {
            // A fresh GUID key under HKEY_CURRENT_USER, so no existing settings are read or
            // overwritten.
            string regPath = @"Software\NorvabexTests_" + Guid.NewGuid().ToString("N");
            try
            {
                // LoadDatabaseConfig reads with create = true: the defaults are written back.
                Assert.True(AppDefine.LoadDatabaseConfig(RegistryType.CurrentUser, regPath));
                Assert.Equal("pos1", AppDefine.PosConfig.PosName);
                // Reading with create false straight from the cfg subkey shows that the default
                // "pos1" was stored there.
                Assert.Equal("pos1", Util.GetRegistry(RegistryType.CurrentUser, regPath + @"\cfg", "name", "", false));

                // LoadAsp2 reads with create = false: nothing is created, stored values are read.
                AppDefine.LoadAsp2(RegistryType.CurrentUser, regPath, null);
                Assert.False(AppDefine.RemoteConfig.NewASPConnect);
                // OpenSubKey returns null for an absent key, which shows that the create = false
                // read made no key.
                Assert.Null(Registry.CurrentUser.OpenSubKey(regPath + @"\remote"));
                Util.SetRegistry(RegistryType.CurrentUser, regPath + @"\remote", "newaspyn", "Y", true);
                AppDefine.LoadAsp2(RegistryType.CurrentUser, regPath, null);
                Assert.True(AppDefine.RemoteConfig.NewASPConnect);
            }
            finally
            {
                // With false as its second argument, DeleteSubKeyTree does not throw if the key
                // was never made. NewASPConnect is static and is reset so later tests start from
                // false.
                Registry.CurrentUser.DeleteSubKeyTree(regPath, false);
                AppDefine.RemoteConfig.NewASPConnect = false;
            }
        }

        /// <summary>
        /// The PRINTER section holds the same key twice in different case. Lookups ignore case and
        /// the first entry wins, so "RCPT1" gives "9600,n,8,1" and GetKeyNames lists Rcpt1 once.
        /// The empty Bill= value returns "" rather than the default. The non-numeric height and the
        /// commented-out ;depth fall back to their defaults, quotes around a value are stripped,
        /// and a missing file gives the default.
        /// </summary>
        [Fact]
        public void IniLookupsIgnoreCaseAndFallBackToDefaults()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(path, "[PRINTER]\r\nRcpt1 = 9600,n,8,1\r\nrcpt1=115200\r\nBill=\r\n[Screen]\r\nwidth=800\r\nheight=abc\r\n;depth=32\r\n[General]\r\nname=\"김밥천국\"\r\n", Ks);
            try
            {
                Assert.Equal("9600,n,8,1", UtilApp.GetPrinterCommSettings(path, "RCPT1"));
                // The file has no scanner section, so baudrate is expected to fall back to 38400.
                Assert.Equal("38400", UtilApp.GetCommSettings(path, "scanner", "baudrate"));

                IniFile ini = new IniFile(path);
                Assert.Equal(new[] { "Rcpt1", "Bill" }, ini.GetKeyNames("printer"));
                Assert.Equal("", ini.GetString("printer", "bill", "x"));
                Assert.Equal("김밥천국", ini.GetString("general", "NAME", ""));
                Assert.Equal(800, ini.GetInt16("screen", "width", 1280));
                Assert.Equal(1024, ini.GetInt16("screen", "height", 1024));
                Assert.Equal(32, ini.GetInt32("screen", "depth", 32));
                Assert.Equal("false", new IniFile(path + ".none").GetString("general", "use_kiosk", "false"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// SetData takes the raw KS-encoded JSON bytes and fills the R properties. The trailing
        /// space in rMessage1 is expected to be trimmed.
        /// </summary>
        [Fact]
        public void KSPayReplyObjectFillsTheResponse()
        {
            Telegram_KSPayCancelRes res = new Telegram_KSPayCancelRes();
            Assert.True(res.SetData(Ks.GetBytes("{\"rStatus\":\"O\",\"rTradeDate\":\"20240301\",\"rTradeTime\":\"123000\",\"rMessage1\":\"정상취소 \",\"rMessage2\":\"\"}")));
            Assert.Equal("O", res.RStatus);
            Assert.Equal("20240301", res.RTradeDate);
            Assert.Equal("정상취소", res.RMessage1);
        }

        /// <summary>
        /// GetMethod returns null when no non-public instance method has that name, so a wrong name
        /// fails the calling test with a NullReferenceException.
        /// </summary>
        private static MethodInfo Private(string name)
        {
            return typeof(Asp2Helper).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }
    }
}
