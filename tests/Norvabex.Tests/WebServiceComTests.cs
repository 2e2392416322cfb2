/*
 * Tests the coupon credit-approval path through ASP2 and the posws web-service calls, all against
 * WebServiceStandIn. Each test instance first calls WebServiceStandIn.Use(). The coupon test
 * writes branch flags under RegPath and reloads them into AppDefine before each approval. The
 * posws tests call operations through WsHelper.Services or a WsBase2 built directly, then check
 * result codes, data rows and the method lists read from the WSDL.
 */
using System;
using System.Linq;
using Norvabex.Com;
using Norvabex.Com.Net;
using Xunit;

namespace Norvabex.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, so the registry values and static
    /// helpers these tests change are not changed by others in that collection at the same time.
    /// </summary>
    [Collection("WebService")]
    public class WebServiceComTests
    {
        const string RegPath = @"Software\NorvabexTest\ws";

        /// <summary>
        /// xUnit creates a new instance for each test, so this runs before every test.
        /// </summary>
        public WebServiceComTests()
        {
            WebServiceStandIn.Use();
        }

        /// <summary>
        /// Writes the branch flag and demo credentials under the remote subkey, then reloads the
        /// ASP2 settings from RegPath so a changed flag takes effect.
        /// </summary>
        static void SetNewAsp(string yn)
        {
            Util.SetRegistry(RegistryType.CurrentUser, RegPath + @"\remote", "newaspyn", yn, true);
            Util.SetRegistry(RegistryType.CurrentUser, RegPath + @"\remote", "newaspid", "demo", true);
            Util.SetRegistry(RegistryType.CurrentUser, RegPath + @"\remote", "newasppwd", "demo", true);
            AppDefine.LoadAsp2(RegistryType.CurrentUser, RegPath, null);
        }

        [Fact]
        public void CouponTelegramIsRelayedThroughAsp2OnlyForNewAspBranches()
        {
            string errMsg;
            SetNewAsp("Y");
            // Initialization must succeed and yield a non-empty AuthKey before any approval is
            // sent.
            Assert.True(AppDefine.Asp2HelerInitalize(out errMsg), errMsg);
            Assert.NotEqual("", AppDefine.Asp2Helper.AuthKey);

            Telegram_Coupon request = new Telegram_Coupon { MsgSubCode = "101", CouponNum = "CP0001", CouponUseAmt = 5000 };
            CreditResult result = new CreditHelper(VANType.GIFT).CreditApproval(request);
            Assert.Equal(CreditResultType.Success, result.Type);
            Telegram_CouponRes response = Assert.IsType<Telegram_CouponRes>(result.Response);
            Assert.Equal("101", response.MsgSubCode);
            Assert.Equal("000", response.StatusCode);
            Assert.Equal(5000, response.CouponAmt);
            // The approval number must have exactly 12 characters once padding is trimmed.
            Assert.Equal(12, response.AdmitNum.Trim().Length);

            // With the flag set to N and reloaded, the same request must fail with the ASP 2.0
            // branch-only message.
            SetNewAsp("N");
            result = new CreditHelper(VANType.GIFT).CreditApproval(request);
            Assert.Equal(CreditResultType.Error, result.Type);
            Assert.Contains("[ASP 2.0 가맹점만이용]", result.ErrorMessage);
        }

        [Fact]
        public void PoswsCallsAnswerPackets()
        {
            WsHelper.Initialize(WebServiceStandIn.Url + "posws");
            WsResultObj clock = WsHelper.Services["WsCommon"].InvokeMethod("GetSystemDateTime", new object[] { "" });
            Assert.Equal(1, clock.ResultCode);
            // The server time must be within one minute of the local clock either way.
            Assert.InRange(DateTime.ParseExact(clock.ResultData[0][0], "yyyy-MM-dd HH:mm:ss", null), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.True(long.Parse(WsHelper.Services["WsCommon"].InvokeMethod("GetMaxCalcID", new object[] { "", "" }).ResultData[0][0]) > 0);

            string id = WebServiceStandIn.Unique();
            // A packet of one row with three fields; Single() below fails unless exactly that one
            // row comes back.
            string packet = WsPacket.CreatePacket(new[] { new[] { id, "홍길동", "010" } });
            Assert.Equal(1, WsHelper.Services["WsData"].InvokeMethod("SetCustomers", new object[] { "", packet, true }).ResultCode);
            WsResultObj customer = WsHelper.Services["WsData"].InvokeMethod("GetCustomer", new object[] { "", id });
            Assert.Equal(new[] { id, "홍길동", "010" }, customer.ResultData.Single());

            Assert.Contains(WsHelper.Services["WsCommon"].GetMethods(), m => m.Name == "GetHolidayList");
            // The method is listed, yet the server rejects it; InvokeMethod must return -1 and the
            // error text instead of throwing.
            WsResultObj unknown = WsHelper.Services["WsCommon"].InvokeMethod("GetHolidayList", new object[] { "", "2024-01-01", 1 });
            Assert.Equal(-1, unknown.ResultCode);
            Assert.StartsWith("[WebService] Server did not recognize", unknown.ErrorMessage);
        }

        [Fact]
        public void PoswsCallsBindFromTheWsdlAtRunTime()
        {
            WsBase2 common = new WsBase2("WsCommon", WebServiceStandIn.Url + "posws", 10000);
            // No methods are known until the first call binds from the WSDL.
            Assert.Null(common.GetMethods());
            WsResultObj clock = common.InvokeMethod("GetSystemDateTime", new object[] { "" });
            Assert.Equal(1, clock.ResultCode);
            // 19 is the length of the "yyyy-MM-dd HH:mm:ss" format.
            Assert.Equal(19, clock.ResultData[0][0].Length);
            // Async, Begin and End variants are filtered out, leaving only the two synchronous
            // operations in sorted order.
            Assert.Equal(new[] { "GetMaxCalcID", "GetSystemDateTime" }, common.GetMethods().Select(m => m.Name).Where(n => !n.EndsWith("Async") && !n.StartsWith("Begin") && !n.StartsWith("End")).OrderBy(n => n));
            Assert.Equal(new[] { "authKey", "branchID" }, common.GetParameters("GetMaxCalcID").Select(p => p.Name));
        }
    }
}
