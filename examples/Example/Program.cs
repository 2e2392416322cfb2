/*
 * The example program: starts the back-end parts the way the point-of-sale program that loads them does,
 * one block a part, each printing what came back. start.sh builds it, starts the stand-ins of stubs/ it
 * needs and runs it. The program keeps its settings in the registry under NORVABEX_REG_PATH.
 */
using System;
using System.IO;
using Norvabex.Com;
using Norvabex.Com.Data;
using System.Windows.Forms;
using Norvabex.Com.UI;

namespace Example
{
    static class Program
    {
        static string Env(string name, string value)
        {
            return Environment.GetEnvironmentVariable(name) ?? value;
        }

        static int Main()
        {
            string regPath = Env("NORVABEX_REG_PATH", @"Software\NorvabexExample");
            AppDefine.RegistryType = RegistryType.CurrentUser;
            AppDefine.RegistryPath = regPath;
            string errMsg;

            // ---- Web services: the Asp2 login as the program's setup stores it, then the server clock ----
            Util.SetRegistry(RegistryType.CurrentUser, regPath + @"\remote", "newaspyn", "Y", true);
            Util.SetRegistry(RegistryType.CurrentUser, regPath + @"\remote", "newaspid", Env("NORVABEX_ASP2_ID", "demo"), true);
            Util.SetRegistry(RegistryType.CurrentUser, regPath + @"\remote", "newasppwd", Env("NORVABEX_ASP2_PWD", "demo"), true);
            AppDefine.LoadAsp2(RegistryType.CurrentUser, regPath, AppDefine.DBConn);
            bool login = AppDefine.Asp2HelerInitalize(out errMsg);
            Console.WriteLine("Asp2 login: " + (login ? "ok, auth key " + AppDefine.Asp2Helper.AuthKey : "failed: " + errMsg));
            string serverTime;
            Console.WriteLine("Server clock: " + (AppDefine.Asp2Helper.GetDateTime(out serverTime, out errMsg) ? serverTime : "failed: " + errMsg));

            // ---- Payments: one card approval (MS track) through the VAN, the stand-in on NORVABEX_VAN_PORT ----
            CreditHelper credit = new CreditHelper(VANType.NORVERIX);
            credit.ServerIP = "127.0.0.1";
            credit.ServerPort = int.Parse(Env("NORVABEX_VAN_PORT", "18101"));
            CreditResult card = credit.CreditApproval(new Telegram_SI240 { TransType = "MS", TerminalNo = "DPT0TEST01", TelegramNo = 1,
                TrackII = "9410123412341234=2512", TotalAmount = 15000, Tax = 1364, SupplyAmount = 13636 });
            Telegram_SI240Res approval = card.Response as Telegram_SI240Res;
            Console.WriteLine("Card approval: " + card.Type + (card.Type == CreditResultType.Success
                ? ", status " + approval.Status + " " + approval.Message1 + ", approval no " + approval.ApprNo : ": " + card.ErrorMessage.TrimEnd('\0')));

            // ---- Database, settings and utilities: the startup configuration from the ini files beside the program,
            //      the registry and the SQL Server stand-in on NORVABEX_SQL_PORT; then a few settings and the server clock ----
            string appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            AppDefine.IniFilePath = Path.Combine(appPath, "norvabex.ini");
            AppDefine.DBConn = new DbConnectInfo(DBMSType.MsSql, "", "127.0.0.1," + Env("NORVABEX_SQL_PORT", "14330"), "norvabex",
                                                 Env("NORVABEX_SQL_USER", "sa"), Env("NORVABEX_SQL_PASSWORD", "norvabex"));
            Util.SetRegistry(RegistryType.CurrentUser, regPath + @"\cfg", "name", "pos1", true);
            bool loaded = AppDefine.LoadPosEnvironment("Example", "1.0", appPath, AppDefine.IniFilePath, RegistryType.CurrentUser, regPath)
                && AppDefine.LoadDatabaseConfig(RegistryType.CurrentUser, regPath) && AppDefine.LoadPosBaseConfig(RegistryType.CurrentUser, regPath)
                && AppDefine.LoadPosEateryInfo(RegistryType.CurrentUser, regPath, AppDefine.DBConn)
                && AppDefine.LoadCreditVendorInfo(appPath, "", RegistryType.CurrentUser, regPath, AppDefine.DBConn)
                && AppDefine.LoadPosSaleConfig(AppDefine.IniFilePath, RegistryType.CurrentUser, regPath, AppDefine.DBConn)
                && AppDefine.LoadPrinterConfig(AppDefine.IniFilePath, RegistryType.CurrentUser, regPath, AppDefine.DBConn);
            Console.WriteLine("Settings: " + (loaded ? "loaded" : "a required row is missing") + "; " + AppDefine.PosConfig.PosName + " of "
                + AppDefine.EateryInfo.EateryName + " " + AppDefine.EateryInfo.BranchName + ", VAT " + AppDefine.SaleEnvironment.VAT * 100
                + "%, receipts " + (AppDefine.SaleEnvironment.IsPrintReceipt ? "printed" : "not printed"));
            string dayFrom = "", dayTo = "";
            UtilApp.GetCloseDateTime(ref dayFrom, ref dayTo);
            Console.WriteLine("DB server clock: " + UtilApp.GetSystemDateTime() + ", business day " + dayFrom + " to " + dayTo
                + ", next receipt no " + UtilApp.GetLastNo("receipt", dayFrom.Substring(0, 10), true, 1));

            // ---- Printing (issues 7 and 11): a receipt from its template rows to the PPS print server stand-in (PrintReceipt.cs) ----
            PrintReceipt.Run(regPath, Env("NORVABEX_PPS_PORT", "18301"), Env("NORVABEX_PPS_RECORD", "/tmp/norvabex-standins/pps.bin"));

            // ---- Screens: the run's result in the POS message box; the example ends on its button. Nobody can
            //      click on a virtual display: with NORVABEX_EXAMPLE_BOX_MS set, the box closes unanswered after that many ms ----
            bool paid = card.Type == CreditResultType.Success;
            int boxMs;
            System.Windows.Forms.Timer boxTimer = new System.Windows.Forms.Timer();
            if (int.TryParse(Env("NORVABEX_EXAMPLE_BOX_MS", ""), out boxMs) && boxMs > 0)
            {
                boxTimer.Interval = boxMs;
                boxTimer.Tick += (s, e) => { boxTimer.Stop(); foreach (Form f in Application.OpenForms) if (f is KSMessageBox) { f.Close(); break; } };
                boxTimer.Start();
            }
            DialogResult answer = KSMessageBox.Show("Asp2 login " + (login ? "ok" : "failed") + ", settings " + (loaded ? "loaded" : "missing")
                + ", card " + (paid ? "approved no " + approval.ApprNo : card.Type.ToString()), "Example",
                KSMessageBox.KSButtons.OK, login && loaded && paid ? KSMessageBox.KSIcon.Information : KSMessageBox.KSIcon.Warning);
            boxTimer.Dispose();
            Console.WriteLine("Message box: " + (answer == DialogResult.OK ? "OK clicked" : "closed unanswered after " + boxMs + " ms"));

            return login ? 0 : 1;
        }
    }
}
