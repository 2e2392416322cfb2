/*
 * Sends payment telegrams through CreditHelper to local servers on the loopback ports from
 * PayStandins, for the NORVERIX VAN, the KSCAT CAT path and TMONEY. Approved asserts a successful
 * result, the expected response type and Status O. Trace reads the VAN library's trace file, whose
 * line count and last line show how many frames a call sent and how it framed them. Several
 * expected approval numbers follow the telegram number, as 12 gives 00001200. The POS-serial test
 * swaps AppDefine settings and a registry key and restores them in finally.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Norvabex.Com;
using Xunit;

namespace Norvabex.Tests
{
    /// <summary>
    /// Ports and files of the payment stand-ins (stubs/standins.env), with the same defaults.
    /// </summary>
    internal static class PayStandins
    {
        /// <summary>
        /// Returns the variable's value when it parses as an int, else the default, so an unset or
        /// non-numeric variable falls back.
        /// </summary>
        public static int Port(string name, int def)
        {
            int v;
            return int.TryParse(Environment.GetEnvironmentVariable(name), out v) ? v : def;
        }

        /// <summary>
        /// An unset or empty variable falls back to the default.
        /// </summary>
        public static string Setting(string name, string def)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? def : v;
        }

        public static int VanPort { get { return Port("NORVABEX_VAN_PORT", 18101); } }
        public static int CatPort { get { return Port("NORVABEX_CAT_PORT", 18102); } }
        public static int GiftPort { get { return Port("NORVABEX_GIFT_PORT", 18103); } }
        public static int HttpPort { get { return Port("NORVABEX_PAYHTTP_PORT", 18104); } }
        public static int DeadPort { get { return Port("NORVABEX_PAY_DEAD_PORT", 18199); } }
        /// <summary>
        /// Directory of the runtime files, where Trace looks for van-trace.txt when
        /// NORVABEX_VAN_TRACE is unset.
        /// </summary>
        public static string RunDir { get { return Setting("NORVABEX_RUN_DIR", "/tmp/norvabex-standins"); } }
    }

    // Every NORVERIX call of the tests is in this class, so the VAN library's trace is read in order;
    // the POS-serial test changes AppDefine's settings, which the "AppDefine" tests share.
    [Collection("AppDefine")]
    public class PaymentVanTests
    {
        /// <summary>
        /// A new helper for each request, pointed at VanPort on loopback.
        /// </summary>
        private static CreditHelper Norverix()
        {
            return new CreditHelper(VANType.NORVERIX) { ServerIP = "127.0.0.1", ServerPort = PayStandins.VanPort };
        }

        /// <summary>
        /// The CAT counterpart, pointed at CatPort.
        /// </summary>
        private static CreditHelper Cat()
        {
            return new CreditHelper(VANType.KSCAT) { ServerIP = "127.0.0.1", ServerPort = PayStandins.CatPort };
        }

        private static string[] Trace()
        {
            string path = PayStandins.Setting("NORVABEX_VAN_TRACE", Path.Combine(PayStandins.RunDir, "van-trace.txt"));
            // A missing trace file reads as no lines, so counts taken before the first traced call
            // start from 0.
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        private static T Approved<T>(CreditResult r) where T : class
        {
            Assert.True(r.Type == CreditResultType.Success, r.ErrorMessage);
            T res = Assert.IsType<T>(r.Response);
            // T is only known to be a class, so Status is read by reflection; a response type
            // without a string Status property makes this throw.
            Assert.Equal("O", (string)typeof(T).GetProperty("Status").GetValue(res, null));
            return res;
        }

        [Fact]
        public void CardApprovalAndCancelByMsTrack()
        {
            // The 13636 supply amount plus 1364 tax make the 15000 total.
            Telegram_SI240 req = new Telegram_SI240 { TransType = "MS", TerminalNo = "DPT0TEST01", TelegramNo = 12, TrackII = "9410123412341234=2512", TotalAmount = 15000, Tax = 1364, SupplyAmount = 13636 };
            Telegram_SI240Res res = Approved<Telegram_SI240Res>(Norverix().CreditApproval(req));
            Assert.Equal("DPT0TEST01", res.TerminalNo);
            Assert.Equal(12, res.TelegramNo);
            Assert.Equal("00001200", res.ApprNo);

            // The cancel reuses the request with the next telegram number, the original approval
            // number and the first six characters of its ApprDateTime, and is approved as
            // 00001300.
            req.TelegramNo = 13;
            req.OrgApprNo = res.ApprNo;
            req.OrgApprDate = res.ApprDateTime.Substring(0, 6);
            Assert.Equal("00001300", Approved<Telegram_SI240Res>(Norverix().CreditApproval(req)).ApprNo);
        }

        [Fact]
        public void IcCardApprovalThroughVanAndThroughCat()
        {
            Telegram_SI240NT req = new Telegram_SI240NT { TransType = "IC", TerminalNo = "DPT0TEST01", TelegramNo = 21, TotalAmount = 30000, UniqueNo = "홍길동" };
            Assert.Equal("00002100", Approved<Telegram_SI240NTRes>(Norverix().CreditApproval(req)).ApprNo);
            // Mono hands the CAT library the request as UTF-8; the Hangul must still arrive at its byte widths.
            Telegram_SI240NTRes cat = Approved<Telegram_SI240NTRes>(Cat().CreditApproval(req));
            Assert.Equal("홍길동", cat.UniqueNo);
            Assert.Equal("00002100", cat.ApprNo);
        }

        [Fact]
        public void PosSerialIsRegisteredOnceThenTakenFromTheRegistry()
        {
            // A unique temp path per run, so the ini file cannot clash with one left by another
            // run.
            string appPath = Path.Combine(Path.GetTempPath(), "norvabex-pay-" + Guid.NewGuid().ToString("N"));
            string regPath = @"Software\NorvabexTest\pay";
            // Saved so that finally can put back the AppDefine values, which other tests of the
            // collection read.
            string oldAppPath = AppDefine.ApplicationPath, oldRegPath = AppDefine.RegistryPath, oldNo = AppDefine.EateryInfo.No;
            // CreditHelper reads ApplicationPath + "\norvabex.ini", a file of that very name here.
            File.WriteAllText(appPath + "\\norvabex.ini", "[General]\r\nuse_pos_serial=true\r\n");
            // Clearing the key first leaves no cached serial, so the first approval has to
            // register one.
            Registry.CurrentUser.DeleteSubKeyTree(regPath, false);
            try
            {
                AppDefine.ApplicationPath = appPath;
                AppDefine.RegistryPath = regPath;
                AppDefine.EateryInfo.No = "123-45-67890";

                int before = Trace().Length;
                Telegram_SI240NT req = new Telegram_SI240NT { TransType = "IC", TerminalNo = "DPT0TEST02", TelegramNo = 22, TotalAmount = 1000 };
                Approved<Telegram_SI240NTRes>(Norverix().CreditApproval(req));
                Assert.Equal(before + 2, Trace().Length);   // 204 OW first, then the card request
                // The registered serial is written into the request's VanFiller.
                Assert.StartsWith("PSDPT0TEST02   00:00:00:00:00:00", req.VanFiller);
                string cached;
                // The serial is cached under the norverix subkey as psrl_ plus the terminal
                // number, encrypted with PosSerialEncKey.
                Assert.True(Util.DecryptString(Util.ToString(Util.GetRegistry(RegistryType.CurrentUser, regPath + @"\norverix", "psrl_DPT0TEST02", "", false)), AppDefine.PosSerialEncKey, out cached));
                Assert.Equal("PSDPT0TEST02", cached);

                before = Trace().Length;
                Approved<Telegram_SI240NTRes>(Norverix().CreditApproval(new Telegram_SI240NT { TransType = "IC", TerminalNo = "DPT0TEST02", TelegramNo = 23 }));
                // With the serial cached, the second approval sends only the card request, so the
                // trace grows by one line.
                Assert.Equal(before + 1, Trace().Length);
            }
            finally
            {
                // Restoring in finally keeps a failed assertion from leaving the temp path and
                // test registry key in AppDefine for later tests.
                AppDefine.ApplicationPath = oldAppPath;
                AppDefine.RegistryPath = oldRegPath;
                AppDefine.EateryInfo.No = oldNo;
                File.Delete(appPath + "\\norvabex.ini");
                Registry.CurrentUser.DeleteSubKeyTree(regPath, false);
            }
        }

        [Fact]
        public void PointWechatLocalAndZeroPayApprovals()
        {
            Assert.Equal("00003100", Approved<Telegram_SI240PointRes>(Norverix().CreditApproval(new Telegram_SI240Point { TransType = "PA", TerminalNo = "DPT0TEST01", TelegramNo = 31, TotalAmount = 5000 })).ApprNo);
            Assert.Equal("00003200", Approved<Telegram_SI240PointRes>(Norverix().CreditApproval(new Telegram_SI240Wechat { TransType = "WA", TerminalNo = "DPT0TEST01", TelegramNo = 32, TotalAmount = 8800 })).ApprNo);

            // Telegram_SI240LA is internal to Norvabex.Com; CreditHelper takes it as any ITelegram.
            Type la = typeof(ITelegram).Assembly.GetType("Norvabex.Com.Telegram_SI240LA");
            ITelegram laReq = (ITelegram)Activator.CreateInstance(la);
            la.GetProperty("TransType").SetValue(laReq, "LA", null);
            la.GetProperty("TerminalNo").SetValue(laReq, "DPT0TEST01", null);
            // LA's response type is not named here, so its Status is read by reflection from
            // whatever type comes back.
            CreditResult laRes = Norverix().CreditApproval(laReq);
            Assert.Equal(CreditResultType.Success, laRes.Type);
            Assert.Equal("O", laRes.Response.GetType().GetProperty("Status").GetValue(laRes.Response, null));

            Telegram_SI240ZP zp = new Telegram_SI240ZP { TerminalNo = "DPT0TEST01", TelegramNo = 33, TotalAmount = 12000 };
            Assert.Equal("00003300", Approved<Telegram_SI240ZPRes>(Norverix().CreditApproval(zp)).ApprNo);
            // The same ZP request also goes through CAT, whose reply must carry ResCode 0000 as
            // well as Status O.
            Assert.Equal("0000", Approved<Telegram_SI240ZPRes>(Cat().CreditApproval(zp)).ResCode);
        }

        [Fact]
        public void BqPayThroughCat()
        {
            // The CAT reply echoes the window handle into CodeData as QR4711.
            CreditResult r = Cat().CreditApproval(new Telegram_BQ { WindowHandle = "4711" });
            Assert.Equal(CreditResultType.Success, r.Type);
            Telegram_BQRes res = Assert.IsType<Telegram_BQRes>(r.Response);
            Assert.Equal("0000", res.ResponseCode);
            Assert.Equal("QR4711", res.CodeData);
        }

        [Fact]
        public void MerchantDownloadsChipInquiryAndTermRequest()
        {
            Telegram_204PWRes pw = Approved<Telegram_204PWRes>(Norverix().CreditApproval(new Telegram_204PW { BizNo = "1234567890", TerminalNo = "DPT0TEST01" }));
            Assert.Equal("1234567890", pw.BizNo);
            // The merchant name comes back as a fixed Hangul prefix followed by the business
            // number.
            Assert.Equal("가맹점1234567890", pw.EateryNm);
            Assert.Equal("가맹점1234567890", Approved<Telegram_204KWRes>(Norverix().CreditApproval(new Telegram_204KW { TerminalNo = "DPT0TEST01", BizNo = "1234567890" })).Name);
            Assert.Equal("DPT0TEST01", Approved<Telegram_204NORes>(Norverix().CreditApproval(new Telegram_204NO { TerminalNo = "DPT0TEST01" })).TerminalNo);

            // Both amounts come back unchanged, and ApprDate must be 11 characters long.
            CreditResult term = Norverix().CreditApproval(new Telegram_TERM { TransType = "D1", TotalAmount = 1000, Free = 300, TelegramNo = 7 });
            Assert.Equal(CreditResultType.Success, term.Type);
            Telegram_TERMRes tr = Assert.IsType<Telegram_TERMRes>(term.Response);
            Assert.Equal("O", tr.Status);
            Assert.Equal(1000, tr.TotalAmount);
            Assert.Equal(300, tr.Free);
            Assert.Equal(12, tr.ApprDate.Length + 1);
        }

        [Fact]
        public void MediaFollowsTheFrameAndTheFormatTag()
        {
            // Each request is followed by reading Trace().Last(), so the leading digit of the
            // newest line names the media chosen for it; this holds only while NORVERIX calls run
            // one at a time.
            Norverix().CreditApproval(new Telegram_204PW { BizNo = "1234567890", TerminalNo = "DPT0TEST01" });
            Assert.StartsWith("1 ", Trace().Last());    // starts with STX
            Norverix().CreditApproval(new Telegram_SI240Point { TransType = "PA", TerminalNo = "DPT0TEST01" });
            Assert.StartsWith("2 ", Trace().Last());    // length first, tag PA
            Norverix().CreditApproval(new Telegram_SI240 { TransType = "IC", TerminalNo = "DPT0TEST01" });
            Assert.StartsWith("7 ", Trace().Last());    // tag IC
        }

        [Fact]
        public void RefusalUnreachableServerAndWrongTelegrams()
        {
            // Only the response is checked: for a request without TerminalNo the server answers
            // Status X and an empty ApprNo.
            Telegram_SI240Res refused = Assert.IsType<Telegram_SI240Res>(Norverix().CreditApproval(new Telegram_SI240 { TransType = "MS", TotalAmount = 1000 }).Response);
            Assert.Equal("X", refused.Status);
            Assert.Equal("", refused.ApprNo);

            // The host-and-port overload sends to DeadPort instead of the helper's own port.
            CreditResult dead = Norverix().CreditApproval("127.0.0.1", PayStandins.DeadPort, new Telegram_SI240 { TransType = "MS", TerminalNo = "DPT0TEST01" });
            Assert.Equal(CreditResultType.Error, dead.Type);
            // Unlike the GIFT path, which reports 10061, the NORVERIX path reports a Code of zero
            // or below and puts refused in the message.
            Assert.True(dead.Code <= 0);
            Assert.Contains("refused", dead.ErrorMessage);
            Assert.Equal(CreditResultType.Error, Cat().CreditApproval("127.0.0.1", PayStandins.DeadPort, new Telegram_BQ()).Type);

            // Rejected requests: a null telegram, a response telegram given as a request, and a
            // format the VAN type does not take, each with its own message.
            Assert.Equal("[Credit] Telegram is null", Norverix().CreditApproval(null).ErrorMessage);
            Assert.Equal("[Credit] Incorrect Type", Norverix().CreditApproval(new Telegram_SI240Res()).ErrorMessage);
            Assert.Equal("[Credit] Incorrect Format", Norverix().CreditApproval(new Telegram_BQ()).ErrorMessage);
            Assert.Equal("[Credit] Incorrect Format", Cat().CreditApproval(new Telegram_SI240()).ErrorMessage);
            // A gift telegram on NORVERIX yields Error_Telegram instead of a format message.
            Assert.Equal(CreditResultType.Error_Telegram, Norverix().CreditApproval(new Telegram_Gifticket()).Type);
        }

        [Fact]
        public void TransitCardTelegramsGoThroughTheVanButNotThroughTmoney()
        {
            Assert.Equal("DPT0TEST01", Approved<Telegram_Railplus2Res>(Norverix().CreditApproval(new Telegram_Railplus2 { TerminalNo = "DPT0TEST01" })).TerminalNo);
            Approved<Telegram_Railplus2_PLRes>(Norverix().CreditApproval(new Telegram_Railplus2_PL { TerminalNo = "DPT0TEST01" }));
            Approved<Telegram_Railplus2_ReturnRes>(Norverix().CreditApproval(new Telegram_Railplus2_Return { TerminalNo = "DPT0TEST01" }));
            // The ACK is a telegram of both kinds: it answers itself.
            Approved<Telegram_Railplus2_ReturnACK>(Norverix().CreditApproval(new Telegram_Railplus2_ReturnACK { TerminalNo = "DPT0TEST01" }));

            // TMONEY pointed at the VAN port does not accept the transit reply and reports a
            // response telegram error.
            CreditResult t = new CreditHelper(VANType.TMONEY).CreditApproval("127.0.0.1", PayStandins.VanPort, new Telegram_Railplus2 { TerminalNo = "DPT0TEST01" });
            Assert.Equal(CreditResultType.Error_Telegram, t.Type);
            Assert.Equal("[Credit] Response Telegram Error", t.ErrorMessage);
        }
    }
}
