/*
 * The example program: starts the back-end parts the way the point-of-sale program that loads them does,
 * one block a part, each printing what came back. start.sh builds it, starts the stand-ins of stubs/ it
 * needs and runs it. The program keeps its settings in the registry under NORVABEX_REG_PATH.
 */
using System;
using Norvabex.Com;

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

            // ---- Web services (issue 8): the Asp2 login as the program's setup stores it, then the server clock ----
            Util.SetRegistry(RegistryType.CurrentUser, regPath + @"\remote", "newaspyn", "Y", true);
            Util.SetRegistry(RegistryType.CurrentUser, regPath + @"\remote", "newaspid", Env("NORVABEX_ASP2_ID", "demo"), true);
            Util.SetRegistry(RegistryType.CurrentUser, regPath + @"\remote", "newasppwd", Env("NORVABEX_ASP2_PWD", "demo"), true);
            AppDefine.LoadAsp2(RegistryType.CurrentUser, regPath, AppDefine.DBConn);
            bool login = AppDefine.Asp2HelerInitalize(out errMsg);
            Console.WriteLine("Asp2 login: " + (login ? "ok, auth key " + AppDefine.Asp2Helper.AuthKey : "failed: " + errMsg));
            string serverTime;
            Console.WriteLine("Server clock: " + (AppDefine.Asp2Helper.GetDateTime(out serverTime, out errMsg) ? serverTime : "failed: " + errMsg));

            // ---- Payments (issue 9): add this part's main path here ----

            // ---- Database, settings and utilities (issue 10): add this part's main path here ----

            // ---- Printing (issues 7 and 11): a receipt from its template rows to the PPS print server stand-in (PrintReceipt.cs) ----
            PrintReceipt.Run(regPath, Env("NORVABEX_PPS_PORT", "18301"), Env("NORVABEX_PPS_RECORD", "/tmp/norvabex-standins/pps.bin"));

            // ---- Screens (issue 12): add this part's main path here ----

            return login ? 0 : 1;
        }
    }
}
