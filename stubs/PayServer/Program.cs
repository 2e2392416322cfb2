/*
 * Stand-in host: starts the payment server stand-ins of this folder on 127.0.0.1 and runs until
 * killed. Ports come from the settings in stubs/standins.env.
 */
using System;
using System.Threading;

namespace PayServer
{
    static class Program
    {
        public static int Setting(string name, int def)
        {
            int v;
            return int.TryParse(Environment.GetEnvironmentVariable(name), out v) ? v : def;
        }

        static void Main()
        {
            new VanServer("NorveRixCreditBase").Start(Setting("NORVABEX_VAN_PORT", 18101));
            new VanServer("KSCatCreditBase").Start(Setting("NORVABEX_CAT_PORT", 18102));
            new GiftServer(Environment.GetEnvironmentVariable("NORVABEX_GIFT_NOREPLY") ?? "").Start(Setting("NORVABEX_GIFT_PORT", 18103));
            new PayHttpServer().Start(Setting("NORVABEX_PAYHTTP_PORT", 18104));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
