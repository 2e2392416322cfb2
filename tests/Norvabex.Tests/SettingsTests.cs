using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Norvabex.Com;
using Norvabex.Com.Data;
using Xunit;

namespace Norvabex.Tests
{
    [Collection("AppDefine")]
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per test instance keeps each test's registry values apart, and Dispose
        /// removes the whole key.
        /// </summary>
        private readonly string _reg = @"Software\NorvabexTest\db\" + Guid.NewGuid().ToString("N");
        private readonly string _ini = Path.Combine(StandIn.AppPath, "norvabex.ini");

        public SettingsTests()
        {
            StandIn.Use();
            AppDefine.RegistryType = RegistryType.CurrentUser;
            AppDefine.RegistryPath = _reg;
            AppDefine.IniFilePath = _ini;
        }

        public void Dispose()
        {
            // The false argument keeps a missing key from throwing.
            Registry.CurrentUser.DeleteSubKeyTree(_reg, false);
        }

        private static void Row(DbHelper db, string code, string subCode, string config, string config2)
        {
            // The assertion expects SetConfigSystem to report exactly one stored row for each
            // call.
            Assert.Equal(1, UtilApp.SetConfigSystem(db, code, subCode, config, config2, ""));
        }

        /// <summary>
        /// The rows a shop's database holds for the Load* calls.
        /// </summary>
        private static void StoreRows()
        {
            // Deleting before inserting lets the test rerun against the same database without
            // duplicate rows.
            StandIn.Run("delete from krpos_cfg_system where cfsys_code in ('eatery', 'autoincr', 'credit', 'sale', 'print')");
            StandIn.Run("delete from krpos_base_dealer where bsdea_code in ('7', '12')");
            StandIn.Run("delete from krpos_base_mate where bsmat_id = 'MATE01'");
            StandIn.Run("insert into krpos_base_dealer values('7', 'S')");
            StandIn.Run("insert into krpos_base_dealer values('12', 'S')");
            // LoadPosSaleConfig maps the selllogin row's M01 to this mate's id, MATE01.
            StandIn.Run("insert into krpos_base_mate(bsmat_id, bsmat_name, bsmat_posid) values('MATE01', '점장', 'M01')");
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                // The first config field gives EateryName 김밥천국, and the last config2 field gives
                // DDD 02.
                Row(db, "eatery", "base", "김밥천국|강남점|분식", "123-45-67890|홍길동|서울시 강남구|02-555-1234|02");
                // These two fields lead to CustomerIDLength 10 and CustomerPrefix AB.
                Row(db, "autoincr", "customer", "Y`10", "x;AB|");
                Row(db, "credit", "vendor", "3", "");
                Row(db, "credit", "type", "Y", "3|127.0.0.1|9562");
                // Y|N|Y maps in order to ReceiptBank true, ReceiptCustomer false and ReceiptKeep
                // true.
                Row(db, "credit", "receipt", "Y|N|Y", "N");
                // Here the 10 becomes a VAT of 0.1 with VatConfig Exclude.
                Row(db, "sale", "vat", "1|10|0|0", "");
                // The second time of "06:00,04:00" is the one read back as CloseTime[0, 1].
                Row(db, "sale", "closing", "N|N|Y|N|N", "06:00,04:00|");
                Row(db, "sale", "saletime", "", "10:00,22:00");
                Row(db, "sale", "selllogin", "0|N|M01|N|N|N|N", "");
                Row(db, "sale", "multi_sell", "Y", "");
                // The 2 in config2's sixth field becomes PrintOrderPages.
                Row(db, "print", "order", "Y", "N|N||Y|Y|2|N|N|N|N");
                Row(db, "print", "receipt", "Y", "N|N|0|N|N|N|Y|Y|Y|Y|N|N");
            }
        }

        [Fact]
        public void StartupConfigurationLoadsFromIniRegistryAndRows()
        {
            StoreRows();
            Util.SetRegistry(RegistryType.CurrentUser, _reg + @"\cfg", "name", "pos7", true);
            Util.SetRegistry(RegistryType.CurrentUser, _reg + @"\norverix", "termid", "T100", true);
            Util.SetRegistry(RegistryType.CurrentUser, _reg + @"\remote", "connectid", "WP_5501", true);
            // The empty middle entry is skipped, so hall and kitchen keep their one-based places,
            // 1 and 3.
            Util.SetRegistry(RegistryType.CurrentUser, _reg + @"\pis", "serverInfo", "hall||kitchen", true);

            // Besides setting the title, this call writes the application path back to the
            // registry's cfg key, which the test reads next.
            Assert.True(AppDefine.LoadPosEnvironment("POS", "3.1", StandIn.AppPath, _ini, RegistryType.CurrentUser, _reg));
            Assert.Equal("POS version 3.1", AppDefine.AppTitle);
            Assert.Equal("￦ ", AppDefine.SignWon);
            Assert.Equal(StandIn.AppPath, Util.GetRegistry(RegistryType.CurrentUser, _reg + @"\cfg", "path", "", false));

            Assert.True(AppDefine.LoadDatabaseConfig(RegistryType.CurrentUser, _reg));
            Assert.Equal("pos7", AppDefine.PosConfig.PosName);
            Assert.True(AppDefine.LoadPosBaseConfig(RegistryType.CurrentUser, _reg));
            Assert.Equal("NORVERIX", AppDefine.PosConfig.MSRType);

            Assert.True(AppDefine.LoadPosEateryInfo(RegistryType.CurrentUser, _reg, AppDefine.DBConn));
            Assert.Equal("김밥천국", AppDefine.EateryInfo.EateryName);
            Assert.Equal("02", AppDefine.EateryInfo.DDD);
            // EateryID keeps only the part of connectid "WP_5501" after the underscore.
            Assert.Equal("5501", AppDefine.EateryInfo.EateryID);
            Assert.Equal("AB", AppDefine.EateryInfo.CustomerPrefix);
            Assert.Equal(10, AppDefine.EateryInfo.CustomerIDLength);
            Assert.Equal("123-45-67890", AppDefine.RemoteConfig.MyjBizNo);

            Assert.True(AppDefine.LoadCreditVendorInfo(StandIn.AppPath, "", RegistryType.CurrentUser, _reg, AppDefine.DBConn));
            Assert.Equal("norverix", AppDefine.CreditVANInfo.CreditVAN);
            Assert.Equal("127.0.0.1", AppDefine.CreditVANInfo.IP);
            Assert.Equal(9562, AppDefine.CreditVANInfo.IPPort);
            Assert.Equal("T100", AppDefine.CreditVANInfo.TermID);
            Assert.Equal(new[] { true, false, true }, new[] { AppDefine.CreditVANInfo.ReceiptBank, AppDefine.CreditVANInfo.ReceiptCustomer, AppDefine.CreditVANInfo.ReceiptKeep });
            // No row or ini entry above supplies this, so it is the setting the load falls back
            // to.
            Assert.Equal("38400,n,8,1", AppDefine.CreditVANInfo.Signpad_Setting);
            // The missing optional rows were stored with their defaults.
            string config = "", config2 = "", config3 = "", name = "";
            Assert.Equal(1, UtilApp.GetConfigSystem("credit", "ogood", ref config, ref config2, ref config3, ref name, false));
            Assert.Equal("오굿서비스", name);
            Assert.Equal("N", config);

            Assert.True(AppDefine.LoadPosSaleConfig(_ini, RegistryType.CurrentUser, _reg, AppDefine.DBConn));
            Assert.Equal(VatConfigEnum.Exclude, AppDefine.SaleEnvironment.VatConfig);
            Assert.Equal(0.1f, AppDefine.SaleEnvironment.VAT);
            Assert.Equal("04:00", AppDefine.SaleEnvironment.CloseTime[0, 1]);
            Assert.Equal("22:00", AppDefine.SaleEnvironment.SaleTime[0, 1]);
            Assert.Equal("MATE01", AppDefine.SaleEnvironment.SellLoginBaseRealID);
            Assert.True(AppDefine.SaleEnvironment.IsMultiSeller);
            Assert.Equal(12, AppDefine.SaleEnvironment.MultiSellerMaxIndex);
            // The multi-seller values match the two dealer rows: there are 2 of them, and the
            // highest code is 12.
            Assert.Equal(2, AppDefine.SaleEnvironment.MultiSellerCount);
            Assert.True(AppDefine.TableFunctionInfo.IsUseReservation);

            Assert.True(AppDefine.LoadPrinterConfig(_ini, RegistryType.CurrentUser, _reg, AppDefine.DBConn));
            Assert.Equal(2, AppDefine.SaleEnvironment.PrintOrderPages);
            Assert.Equal(1, AppDefine.SaleEnvironment.PrintReceiptPages);
            Assert.True(AppDefine.SaleEnvironment.IsPrintReceiptMulti);
            // The [printer] section of this test's ini is not written here, so no printer settings
            // are read.
            Assert.Empty(AppDefine.SaleEnvironment.PrintersSetting);
            Assert.Equal(new Dictionary<int, string> { { 1, "hall" }, { 3, "kitchen" } }, AppDefine.PosConfig.printerSever);
        }

        [Fact]
        public void LoadsReturnFalseWithoutTheirRequiredRows()
        {
            StoreRows();
            // Each deletion removes rows that one load requires, and that load then reports false
            // instead of throwing.
            StandIn.Run("delete from krpos_cfg_system where cfsys_code = 'autoincr'");
            Assert.False(AppDefine.LoadPosEateryInfo(RegistryType.CurrentUser, _reg, AppDefine.DBConn));
            StandIn.Run("delete from krpos_cfg_system where cfsys_code = 'credit' and cfsys_sub_code = 'receipt'");
            Assert.False(AppDefine.LoadCreditVendorInfo(StandIn.AppPath, "", RegistryType.CurrentUser, _reg, AppDefine.DBConn));
            StandIn.Run("delete from krpos_cfg_system where cfsys_code = 'sale'");
            Assert.False(AppDefine.LoadPosSaleConfig(_ini, RegistryType.CurrentUser, _reg, AppDefine.DBConn));
            StandIn.Run("delete from krpos_cfg_system where cfsys_code = 'print'");
            Assert.False(AppDefine.LoadPrinterConfig(_ini, RegistryType.CurrentUser, _reg, AppDefine.DBConn));

            // With print_env off, the print settings come from the registry instead.
            Util.SetRegistry(RegistryType.CurrentUser, _reg + @"\cfg", "print_env", "N", true);
            Util.SetRegistry(RegistryType.CurrentUser, _reg + @"\print", "order", "Y\u0005N|N||Y|Y|3|N|N|N|N", true);
            Assert.True(AppDefine.LoadPrinterConfig(_ini, RegistryType.CurrentUser, _reg, AppDefine.DBConn));
            Assert.Equal(3, AppDefine.SaleEnvironment.PrintOrderPages);
        }

        [Fact]
        public void RegistryValuesRoundTripUnderEveryRoot()
        {
            // The array is indexed by (int)type, so its order must follow RegistryType's numeric
            // values.
            RegistryKey[] roots = { Registry.ClassesRoot, Registry.CurrentUser, Registry.LocalMachine, Registry.Users, Registry.CurrentConfig };
            foreach (RegistryType type in Enum.GetValues(typeof(RegistryType)))
            {
                try
                {
                    Assert.True(Util.SetRegistry(type, _reg + @"\cfg", "server", "srv_" + type, true));
                    Assert.Equal("srv_" + type, Util.GetRegistry(type, _reg + @"\cfg", "server", "", false));
                    Assert.True(Util.SetRegistry(type, _reg + @"\cfg", "refreshinterval", 25, false));
                    // The value written as the number 25 is read back as 25 here.
                    Assert.Equal(25, Util.GetRegistry(type, _reg + @"\cfg", "refreshinterval", "10", true));
                    Assert.Equal("none", Util.GetRegistry(type, _reg + @"\absent", "x", "none", false));
                }
                finally
                {
                    // The cleanup runs for each root even when an assertion fails, so no key is
                    // left behind under any hive.
                    roots[(int)type].DeleteSubKeyTree(_reg, false);
                }
            }
        }
    }
}
