/*
 * Tests the point-of-sale helper layer against the shared static settings held in AppDefine. It
 * covers tax, fee and rounding math, VAT type mapping, folding menu rows into sale rows, serial
 * port settings from an ini file and the POS config, and per-category log files. It also covers
 * packet strings, date ranges, an internet status poller and a single-slot background job runner.
 * Most tests save a piece of AppDefine state, swap in their own, assert, and restore the saved
 * value in finally. Tests that touch files work in a fresh temp directory, and the network test
 * talks only to a local HttpListener.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Norvabex.Com;
using Norvabex.Com.Comm;
using Norvabex.Com.Net;
using Xunit;

namespace Norvabex.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, which these tests need because
    /// each of them reads or writes the same static AppDefine settings.
    /// </summary>
    [Collection("AppDefine")]
    public class UtilAppTests
    {
        /// <summary>
        /// Reads AppDefine.SaleEnvironment on every access, so after a test assigns a new
        /// environment, Sale refers to that new object and edits made through it go away when the
        /// saved one is restored.
        /// </summary>
        private static SaleEnvironment Sale
        {
            get { return AppDefine.SaleEnvironment; }
        }

        /// <summary>
        /// Creates a directory under the system temp path named with a dashless GUID, so repeated
        /// runs get separate folders.
        /// </summary>
        private static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "norvabex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// With VAT 0.1, 11000 with tax included splits into 10000 net and 1000 tax, code "1" adds
        /// 1000 on top of 10000, and code "2" carries no tax. Fee 0.1 gives 100 on 1000, and on
        /// 1100 with the fee included gives 1100 / 1.1 * 0.1 = 100.
        /// </summary>
        [Fact]
        public void TaxFeeAndCutFollowTheStoreSettings()
        {
            SaleEnvironment saved = AppDefine.SaleEnvironment;
            AppDefine.SaleEnvironment = new SaleEnvironment { VAT = 0.1f, VatConfig = VatConfigEnum.Menu, Fee = 0.1, CutPlaceCount = 1 };
            try
            {
                double pure, exTax;
                // A menu VAT code of "0" under the Menu setting takes the tax out of the price.
                Assert.Equal(1000.0, UtilApp.CalcTax(11000, "0", true, out pure, out exTax));
                Assert.Equal(new[] { 10000.0, 0.0 }, new[] { pure, exTax });
                Assert.Equal(1000.0, UtilApp.CalcTax(10000, "1"));
                Assert.Equal(0.0, UtilApp.CalcTax(10000, "2"));
                Assert.Equal(100.0, UtilApp.CalcFee(1000));
                Assert.Equal(100.0, UtilApp.CalcFee(1100, true));
                // CalcCut is expected to return the value less its rounding to two places: 10.256
                // - 10.26 = -0.004, compared to 9 decimals to absorb floating error.
                Assert.Equal(-0.004, UtilApp.CalcCut(10.256), 9);
            }
            finally
            {
                AppDefine.SaleEnvironment = saved;
            }
        }

        [Fact]
        public void RoundingBranchesRoundByPowersOfTenOrTruncate()
        {
            SaleEnvironment saved = AppDefine.SaleEnvironment;
            AppDefine.SaleEnvironment = new SaleEnvironment { VAT = 0.1f, VATPlaceCount = 1, Fee = 0.1, CutPlaceCount = 1 };
            try
            {
                double pure, exTax;
                // Rounding: VATPlaceCount 1 rounds the VAT to tens.
                Assert.Equal(1230.0, UtilApp.CalcTax(12340, "1", false, out pure, out exTax));
                Assert.Equal(new[] { 12340.0, 1230.0 }, new[] { pure, exTax });
                // Code "3" takes the tax out: 13640 / 1.1 = 12400 net and 1240 tax, already a
                // multiple of ten, so rounding to tens leaves it as is.
                Assert.Equal(1240.0, UtilApp.CalcTax(13640, "3", false, out pure, out exTax));
                Assert.Equal(12400.0, pure);
                // Truncation: VatType 1 cuts to VATPlaceCount decimals instead.
                Sale.VatType = 1;
                // 12340 * 0.1 = 1234 has no decimals to cut, so truncation keeps 1234 where
                // rounding to tens gave 1230.
                Assert.Equal(1234.0, UtilApp.CalcTax(12340, "1", false), 6);
                // Sale now refers to the environment built above, so this and the VatType change
                // are discarded when saved is restored.
                Sale.FeeType = 1;
                // FeeType 1 truncates the fee: 999 * 0.1 = 99.9 becomes 99.
                Assert.Equal(99.0, UtilApp.CalcFee(999));
                // CutType 0 rounds half to even: 0.125 keeps 0.12.
                Assert.Equal(0.005, UtilApp.CalcCut(0.125), 9);
            }
            finally
            {
                AppDefine.SaleEnvironment = saved;
            }
        }

        /// <summary>
        /// Under Exclude, Free and Include the store setting picks the type string "1", "2" or "3"
        /// whatever menu code is passed, while Menu returns the menu's own code. GetVatEnum gives
        /// Include for "0" and Exclude for "1" under Exclude, but Include for "1" under Menu.
        /// </summary>
        [Fact]
        public void VatTypeFollowsTheStoreSetting()
        {
            // Only VatConfig is saved and restored, as it is the one setting this test changes on
            // the shared environment.
            VatConfigEnum saved = Sale.VatConfig;
            try
            {
                Sale.VatConfig = VatConfigEnum.Exclude;
                Assert.Equal("1", UtilApp.GetVatType("0"));
                Assert.Equal(VatConfigEnum.Include, UtilApp.GetVatEnum("0"));
                Assert.Equal(VatConfigEnum.Exclude, UtilApp.GetVatEnum("1"));
                Sale.VatConfig = VatConfigEnum.Free;
                Assert.Equal("2", UtilApp.GetVatType("1"));
                Sale.VatConfig = VatConfigEnum.Menu;
                Assert.Equal("1", UtilApp.GetVatType("1"));
                Assert.Equal(VatConfigEnum.Include, UtilApp.GetVatEnum("1"));
                Sale.VatConfig = VatConfigEnum.Include;
                Assert.Equal("3", UtilApp.GetVatType("1"));
            }
            finally
            {
                Sale.VatConfig = saved;
            }
        }

        /// <summary>
        /// GenerateMenuSet groups item rows by dtcal_id and dtcal_seat_idx. It writes joined names
        /// into the column named by the second argument, the total quantity into the third, and
        /// values into the '|'-separated columns named by the fourth.
        /// </summary>
        [Fact]
        public void MenuNamesFoldIntoTheirSaleRows()
        {
            DataTable items = new DataTable();
            items.Columns.Add("dtcal_id", typeof(long));
            items.Columns.Add("dtcal_seat_idx", typeof(int));
            items.Columns.Add("qty", typeof(int));
            items.Columns.Add("bsmnu_name");
            items.Columns.Add("bsmnu_option");
            items.Columns.Add("bsmnu_norm", typeof(int));
            items.Columns.Add("bsmnu_code");
            items.Rows.Add(1L, 0, 2, "Coffee", "01", 200, "M2");
            items.Rows.Add(1L, 0, 1, "Cake", "02", 0, "M1");
            items.Rows.Add(2L, 0, 1, "Tea", "", 0, "M3");

            DataTable sales = new DataTable();
            sales.Columns.Add("dtcal_id", typeof(long));
            sales.Columns.Add("dtcal_seat_idx", typeof(int));
            sales.Columns.Add("menus");
            sales.Columns.Add("cnt", typeof(int));
            sales.Columns.Add("normsum", typeof(int));
            sales.Columns.Add("optcnt", typeof(int));
            sales.Rows.Add(1L, 0);
            sales.Rows.Add(2L, 0);

            UtilApp.GenerateMenuSet(items, false, "menus", "cnt", "normsum|optcnt", sales);
            // Coffee's quantity 2 adds the ⅹ2 suffix, cnt is 2 + 1 = 3, and normsum is Coffee's
            // norm 200 times its quantity 2, giving 400.
            Assert.Equal(new object[] { 1L, 0, "Cake, Coffeeⅹ2", 3, 400, 1 }, sales.Rows[0].ItemArray);
            // A lone item of quantity 1 is written with no suffix and no separator.
            Assert.Equal("Tea", sales.Rows[1]["menus"]);

            // Find needs the stored type: the long 2 matches, the int 2 does not.
            Assert.Same(sales.Rows[1], UtilApp.Find(sales, new[] { "dtcal_id", "menus" }, new object[] { 2L, "Tea" }));
            Assert.Null(UtilApp.Find(sales, new[] { "dtcal_id" }, new object[] { 2 }));
        }

        [Fact]
        public void CancelledMenusAreListedByTheStateOfTheirSale()
        {
            DataTable items = new DataTable();
            items.Columns.Add("dtcal_id", typeof(long));
            items.Columns.Add("dtcal_seat_idx", typeof(int));
            items.Columns.Add("cancel_yn");
            items.Columns.Add("bsmnu_name");
            items.Columns.Add("qty", typeof(int));
            items.Columns.Add("amount", typeof(double));
            items.Rows.Add(1L, 0, "N", "Coffee", 1, 5000.0);
            items.Rows.Add(1L, 0, "Y", "Cake", 1, 3000.0);
            items.Rows.Add(2L, 0, "Y", "Tea", 2, 3000.0);
            items.Rows.Add(3L, 0, "N", "Juice", 1, 4000.0);
            items.Rows.Add(4L, 1, "N", "Soup", 1, 6000.0);

            DataTable sales = new DataTable();
            sales.Columns.Add("dtcal_id", typeof(long));
            sales.Columns.Add("dtcal_seat_idx", typeof(int));
            sales.Columns.Add("dtcal_cancel_yn");
            sales.Columns.Add("dtcal_payment", typeof(double));
            sales.Columns.Add("total_amount");
            sales.Columns.Add("menus");
            sales.Rows.Add(1L, 0, "N", 5000.0, "5000");
            sales.Rows.Add(2L, 0, "N", 0.0, "0");
            sales.Rows.Add(4L, 0, "N", 6000.0, "6000");

            // Juice's sale has no row and adds nothing; Soup on seat 1 counts for its sale's row, as div is off.
            // A paid sale lists its kept menus; a sale whose menus were all cancelled lists them with their amount.
            UtilApp.GenerateMenuSetIncludeCancel(items, false, "menus", sales, true);
            // Besides menus, the call rewrites dtcal_cancel_yn and total_amount. A sale that keeps
            // a menu gets an empty cancel flag and its amount with thousands separators, and
            // Cake's cancelled line is left out of its list.
            Assert.Equal(new object[] { 1L, 0, "", 5000.0, "5,000", "Coffee" }, sales.Rows[0].ItemArray);
            // Sale 2 paid 0 and every item was cancelled, so its flag becomes "Y" and its total
            // shows Tea's amount of 3000.
            Assert.Equal(new object[] { 2L, 0, "Y", 0.0, "3,000", "Teaⅹ2" }, sales.Rows[1].ItemArray);
            Assert.Equal(new object[] { 4L, 0, "", 6000.0, "6,000", "Soup" }, sales.Rows[2].ItemArray);
        }

        [Fact]
        public void PortSettingsComeFromTheIniAndThePosConfig()
        {
            string dir = TempDir(), saved = AppDefine.ApplicationPath;
            PosConfig config = AppDefine.PosConfig;
            // Both MSR ports are enabled so that GetSerialMSR lists two entries from the config
            // ahead of the one from the ini.
            AppDefine.PosConfig = new PosConfig { EnableMSR = true, MSRPort = 3, MSRType = "NORVERIX", EnableMSR2 = true, MSRPort2 = 5, MSRType2 = "km1000" };
            Dictionary<string, string> printers = Sale.PrintersSetting;
            try
            {
                // GetSerialMSR opens ApplicationPath + "\\norvabex.ini", a file of that very name here.
                string ini = dir + "\\norvabex.ini";
                // The ini uses bare \n line breaks, leaves the signpad baudrate empty, and gives
                // s1 its settings before the '|' and its port after.
                File.WriteAllText(ini, "[msr]\nuse_s1=TRUE\ns1=9600,n,8,1|com7\n[pager]\nsetting=4800,e,7,2\n[signpad]\nbaudrate=\nstop=2\n");
                AppDefine.ApplicationPath = dir;
                // The configured ports come first as COM names with their settings and a '|' tag,
                // followed by the ini's s1 entry; reading use_s1=TRUE also sets PosConfig.UseS1.
                Assert.Equal(new List<string> { "COM3,38400,n,8,1|emsr", "COM5,9600,n,8,1|", "COM7,9600,n,8,1|s1" }, UtilApp.GetSerialMSR());
                Assert.True(AppDefine.PosConfig.UseS1);

                // The section lookup ignores case ("Pager" finds [pager]) and returns the whole
                // setting string, not just the parity field.
                Assert.Equal("4800,e,7,2", UtilApp.GetCommSettings(ini, "Pager", "parity"));
                // With no ini file present, the lookup falls back to the parity letter "n".
                Assert.Equal("n", UtilApp.GetCommSettings(ini + ".none", "pager", "parity"));
                // An empty baudrate value falls back to 38400, while a parity key absent from
                // [signpad] gives an empty string.
                Assert.Equal("38400", UtilApp.GetSignpadCommSettings(ini, "BaudRate"));
                Assert.Equal("2", UtilApp.GetSignpadCommSettings(ini, "stop"));
                Assert.Equal("", UtilApp.GetSignpadCommSettings(ini, "parity"));
                AppDefine.PosConfig.MSRType = "norverix";
                // This overload takes the ini path and a printer name; the one-argument overload
                // below reads Sale.PrintersSetting instead.
                Assert.Equal("38400,n,8,1", UtilApp.GetPrinterCommSettings(ini, "giant"));

                Sale.PrintersSetting = new Dictionary<string, string> { { "rcpt", "9600,n,8,1" } };
                // A printer listed in PrintersSetting gets its stored string; giant and kitchen
                // are not listed and get the two different fallbacks asserted next.
                Assert.Equal("9600,n,8,1", UtilApp.GetPrinterCommSettings("rcpt"));
                Assert.Equal("115200,n,8,1", UtilApp.GetPrinterCommSettings("giant"));
                Assert.Equal("38400,n,8,1", UtilApp.GetPrinterCommSettings("kitchen"));
            }
            finally
            {
                AppDefine.ApplicationPath = saved;
                AppDefine.PosConfig = config;
                Sale.PrintersSetting = printers;
                Directory.Delete(dir, true);
                File.Delete(dir + "\\norvabex.ini");
            }
        }

        [Fact]
        public void LogLinesGoToTheFileOfTheirCategory()
        {
            // Log files are named "<category>_<yyyyMMdd>.txt" in ApplicationPath, so the helper
            // rebuilds today's name to read them back.
            string dir = TempDir(), saved = AppDefine.ApplicationPath, day = DateTime.Today.ToString("yyyyMMdd");
            Func<string, string> log = name => File.ReadAllText(Path.Combine(dir, name + "_" + day + ".txt"));
            try
            {
                AppDefine.ApplicationPath = dir;
                AppDefine.LogEnable = true;
                AppDefine.LogSeperate = true;
                // With LogSeperate on, each category writes its own file, and each line ends in "
                // - " plus the message and a newline.
                UtilApp._write_log("Log_Printer", "first");
                UtilApp._write_log("Log_Socket", "second");
                Assert.EndsWith(" - first\n", log("Log_Printer"));
                Assert.EndsWith(" - second\n", log("Log_Socket"));

                // Joined logs share one file and name their category.
                AppDefine.LogSeperate = false;
                // LogEnableSet names the enabled categories separated by '|'; with only socket
                // listed, the printer line below is dropped.
                AppDefine.LogEnableSet = "socket|";
                UtilApp._write_log("Log_Printer", "not enabled");
                // A byte payload adds two lines after the message: the bytes decoded in that
                // encoding with the trailing space gone, then their hex dump. With the final
                // newline, Split yields four parts, the last one empty.
                UtilApp._write_log("Log_Socket", "Rx", Encoding.GetEncoding("ks_c_5601-1987").GetBytes("영수증 "), false);
                string[] lines = log("Log_SYSARO").Split('\n');
                Assert.Equal(4, lines.Length);
                Assert.EndsWith(" - 《SOCKET》 Rx", lines[0]);
                Assert.EndsWith(" - 《SOCKET》 영수증", lines[1]);
                Assert.EndsWith(" - 《SOCKET》 BFB5BCF6C1F520", lines[2]);

                // force writes even with logging off.
                AppDefine.LogEnable = false;
                UtilApp._write_log("Log_Printer", "off");
                // Passing true as the last argument writes even though LogEnable is false, while
                // the plain "off" line before it is dropped.
                UtilApp._write_log("Log_Printer", "forced", new byte[] { 0x41 }, true);
                Assert.Contains("《PRINTER》 forced", log("Log_SYSARO"));
                Assert.DoesNotContain("off", log("Log_SYSARO"));

                // A log given no path yet drops plain writes; once given one, plain writes follow it.
                using (LogText plain = new LogText())
                {
                    plain.WriteLine("dropped");
                    plain.WriteLine(dir, "plain", "first");
                    // Write appends to the file given by the last WriteLine with no timestamp or
                    // line break, which gives "first\nmore".
                    plain.Write("more");
                }
                Assert.EndsWith(" - first\nmore", log("plain"));
            }
            finally
            {
                AppDefine.ApplicationPath = saved;
                AppDefine.LogEnable = false;
                AppDefine.LogEnableSet = "";
                AppDefine.LogSeperate = false;
            }
        }

        [Fact]
        public void PacketsAndCodeNamesRoundTrip()
        {
            string[][] rows = { new[] { "01", "커피" }, new[] { "02", "" } };
            string[][] back;
            // ◈ separates fields and ◎ ends every row, so an empty last field still leaves "◈◎".
            Assert.Equal("01◈커피◎02◈◎", WsPacket.CreatePacket(rows));
            WsPacket.ParsePacket(WsPacket.CreatePacket(rows), out back);
            Assert.Equal(rows, back);
            // Text with no ◎ is read as one row, but when a ◎ is present, text after the last one
            // is dropped.
            WsPacket.ParsePacket("a◈b", out back);
            Assert.Equal(new[] { new[] { "a", "b" } }, back);
            WsPacket.ParsePacket("a◎b", out back);
            Assert.Equal(new[] { new[] { "a" } }, back);

            DataTable dt = new DataTable();
            dt.Columns.Add("code");
            dt.Columns.Add("qty", typeof(int));
            dt.Columns.Add("price", typeof(double));
            dt.Rows.Add("01", 2, 1500.5);
            dt.Rows.Add("02", DBNull.Value, DBNull.Value);
            // DBNull fields are written as 0, and the double keeps its .5.
            Assert.Equal("01◈2◈1500.5◎02◈0◈0◎", WsPacket.CreatePacket(dt));
            // The header carries the name, number and code, then the row count 2, and ▣ divides it
            // from the rows.
            Assert.Equal("GetMenu◈3◈C01◈2▣01◈2◈1500.5◎02◈0◈0◎", WsPacket.CreatePacket("GetMenu", 3, "C01", dt));
            // A null table gives a row count of 0 and an empty body.
            Assert.Equal("X◈1◈C◈0▣", WsPacket.CreatePacket("X", 1, "C", null));

            // The first field becomes Code and the rest become Name; ToStringSet joins them again
            // with whatever separator it is given.
            CodeNameStruct menu = new CodeNameStruct("01|커피|Coffee", '|');
            Assert.Equal("01", menu.Code);
            Assert.Equal(new[] { "커피", "Coffee" }, menu.Name);
            Assert.Equal("01,커피,Coffee", menu.ToStringSet(','));
            Assert.Equal("02|Tea", new CodeNameStruct("02", "Tea").ToStringSet('|'));
        }

        [Fact]
        public void DateRangesStartOnMondayAndRunPastMidnight()
        {
            // ((int)DayOfWeek + 6) % 7 counts the days since Monday: Sunday (0) gives 6, Monday
            // (1) gives 0, and Wednesday (3) gives 2.
            DateTime today = DateTime.Today, monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            Func<DateTime, string, string> at = (d, time) => d.ToString("yyyy-MM-dd") + " " + time;

            // An end time earlier than the start moves the end to the next day, so a week runs
            // from Monday 22:00 to the following Monday 06:00.
            DateRangeCalculator night = new DateRangeCalculator("22:00", "06:00");
            Assert.Equal(at(today, "22:00"), night.TodayStart);
            Assert.Equal(at(today.AddDays(1), "06:00"), night.TodayEnd);
            Assert.Equal(at(today.AddDays(-1), "22:00"), night.YesterdayStart);
            Assert.Equal(at(monday, "22:00"), night.CurrentWeekStart);
            Assert.Equal(at(monday.AddDays(7), "06:00"), night.CurrentWeekEnd);
            Assert.Equal(at(monday.AddDays(-7), "22:00"), night.LastWeekStart);
            Assert.Equal(at(monday, "06:00"), night.LastWeekEnd);

            DateRangeCalculator day = new DateRangeCalculator();
            // today.AddDays(1 - today.Day) is the first of the month; on the 17th it goes back 16
            // days.
            DateTime first = today.AddDays(1 - today.Day);
            Assert.Equal(at(first, "00:00"), day.CurrentMonthStart);
            // Without arguments the day runs from 00:00 to 23:59, so month ends fall on the last
            // day at 23:59.
            Assert.Equal(at(first.AddMonths(1).AddDays(-1), "23:59"), day.CurrentMonthEnd);
            Assert.Equal(at(first.AddMonths(-1), "00:00"), day.LastMonthStart);
            Assert.Equal(at(first.AddDays(-1), "23:59"), day.LastMonthEnd);
            day.SetValues("9:30", "18:00");
            // A start written as "9:30", without a leading zero, leaves TodayStart empty.
            Assert.Equal("", day.TodayStart);
        }

        [Fact]
        public void InternetStatusFollowsTheConfiguredUrl()
        {
            // The port comes from NORVABEX_DB_HTTP_PORT, or 18090 when that is unset.
            int port = int.Parse(StandIn.Env("NORVABEX_DB_HTTP_PORT", "18090"));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // Answers every request with 200. Once the listener is closed, GetContext throws and
            // the catch ends the loop; as a background thread it does not hold the process open.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        ctx.Response.StatusCode = 200;
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();

            List<InternetStatusChecker.InternetStatus> seen = new List<InternetStatusChecker.InternetStatus>();
            // The lock is needed because the checker raises events on its own thread while the
            // test reads seen.
            InternetStatusChecker.InternetStatusEventHandler handler = e => { lock (seen) seen.Add(e.Status); };
            using (InternetStatusChecker checker = new InternetStatusChecker())
            {
                string err;
                checker.SetConfig("http://127.0.0.1:" + port + "/ncsi.txt", 100);
                Assert.Equal(InternetStatusChecker.InternetStatus.Online, checker.Check(out err));
                Assert.Equal("", err);

                // The same handler is joined twice, and the loop waits up to about five seconds
                // (100 × 50 ms) for two events.
                checker.Join(handler);
                checker.Join(handler);
                checker.Start();
                for (int i = 0; i < 100 && seen.Count < 2; i++) Thread.Sleep(50);
                // After this single Unjoin no further events arrive; the count taken 300 ms later
                // must equal the final count.
                checker.Unjoin(handler);
                Thread.Sleep(300);
                int count = seen.Count;
                Thread.Sleep(300);
                checker.Stop();
                Assert.InRange(count, 2, 100);
                Assert.Equal(count, seen.Count);
                Assert.All(seen, s => Assert.Equal(InternetStatusChecker.InternetStatus.Online, s));

                // Nothing listens on the next port.
                checker.SetConfig("http://127.0.0.1:" + (port + 1) + "/", 0);
                Assert.Equal(InternetStatusChecker.InternetStatus.OffLine, checker.Check(out err));
                Assert.NotEqual("", err);
            }
            listener.Close();
        }

        [Fact]
        public void BackgroundJobsEscapeOrStopTheRunningOne()
        {
            ManualResetEvent started = new ManualResetEvent(false), release = new ManualResetEvent(false);
            bool escaped = false;
            // In Escape mode, Run returns true while a job is running but the new job does not
            // run, so escaped stays false after the first job ends.
            using (AsyncHelper jobs = new AsyncHelper(AsyncRunOption.Escape))
            {
                Assert.True(jobs.Run(() => { started.Set(); release.WaitOne(); }));
                Assert.True(started.WaitOne(5000));
                Assert.True(jobs.IsRunning);
                Assert.True(jobs.Run(args => escaped = true, 1));
                release.Set();
                for (int i = 0; i < 100 && jobs.IsRunning; i++) Thread.Sleep(50);
                Assert.False(jobs.IsRunning);
                Assert.False(escaped);
            }

            object[] got = null;
            using (AsyncHelper jobs = new AsyncHelper(AsyncRunOption.Stop))
            {
                started.Reset();
                Assert.True(jobs.Run(() => { started.Set(); Thread.Sleep(Timeout.Infinite); }));
                Assert.True(started.WaitOne(5000));
                // The endless job is aborted so that the new one runs.
                Assert.True(jobs.Run(args => got = args, "a", 1));
                for (int i = 0; i < 100 && got == null; i++) Thread.Sleep(50);
                Assert.Equal(new object[] { "a", 1 }, got);
                // A job that throws leaves its message, and the process runs on.
                Assert.True(jobs.Run(() => { throw new InvalidOperationException("broken job"); }));
                for (int i = 0; i < 100 && jobs.ErrorMessage == ""; i++) Thread.Sleep(50);
                Assert.Equal("broken job", jobs.ErrorMessage);
                Assert.True(jobs.Run(() => Thread.Sleep(Timeout.Infinite)));
                // Stop ends the endless job, so IsRunning is already false when it returns.
                jobs.Stop();
                Assert.False(jobs.IsRunning);
            }
        }
    }
}
