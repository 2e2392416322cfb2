/*
 * Runs Asp2Helper and BelvabexHelper calls end to end against a local HTTP web service and checks
 * what comes back. WebServiceStandIn's static constructor sends WebRequest traffic through that
 * service as a proxy. It runs before any member of the class is used, and the static Login in
 * WebServiceAsp2Tests is such a use. The tests share one logged-in Asp2Helper and run one at a
 * time in the WebService collection. Each test builds its own keys with Unique, so rows left by
 * other tests or earlier runs do not match its queries. Sales builds the sale tables that the
 * upload calls take.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using Asp2;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Norvabex.Tests
{
    /// <summary>
    /// The web service stand-in (stubs/WebService) that test.sh starts on NORVABEX_WS_PORT. The Asp2 host
    /// names are constants, so the calls reach it as their HTTP proxy (start.sh uses http_proxy the same way);
    /// loopback addresses stay direct.
    /// </summary>
    public static class WebServiceStandIn
    {
        /// <summary>
        /// The port comes from NORVABEX_WS_PORT and falls back to 18080 when the variable is unset.
        /// </summary>
        public static readonly string Url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("NORVABEX_WS_PORT") ?? "18080") + "/";

        static WebServiceStandIn()
        {
            // The second argument, true, bypasses the proxy for local addresses. Requests to other
            // hosts go to Url, and this applies process-wide to every WebRequest that does not set
            // its own proxy.
            WebRequest.DefaultWebProxy = new WebProxy(Url, true);
        }

        /// <summary>Sets the proxy up (in the static constructor).</summary>
        public static void Use()
        {
        }

        /// <summary>
        /// Only stores the demo credentials; no request is made here.
        /// SessionLogsInOnceForBothStatusChecks shows the key stays empty until the first status
        /// check.
        /// </summary>
        public static Asp2Helper Login()
        {
            Asp2Helper asp2 = new Asp2Helper();
            asp2.Initialize("demo", "demo", "POS");
            return asp2;
        }

        /// <summary>
        /// Twelve hex characters from a new GUID, so the key differs on every call and every run.
        /// </summary>
        public static string Unique()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 12);
        }
    }

    /// <summary>
    /// DisableParallelization stops any other collection from running alongside this one while the
    /// process-wide proxy and the shared session are in use.
    /// </summary>
    [CollectionDefinition("WebService", DisableParallelization = true)]
    public class WebServiceCollection { }

    [Collection("WebService")]
    public class WebServiceAsp2Tests
    {
        /// <summary>
        /// One session for the whole class, created the first time the class is used. That first
        /// use also runs WebServiceStandIn's static constructor, so the proxy is set before the
        /// first request.
        /// </summary>
        static readonly Asp2Helper Asp2 = WebServiceStandIn.Login();
        /// <summary>
        /// Instance fields, so each test, given a new class instance by xUnit, gets its own out
        /// targets.
        /// </summary>
        string errMsg, json;

        static string U() { return WebServiceStandIn.Unique(); }

        /// <summary>
        /// Builds a table with nine fixed columns: dtcal_id as long, dtcal_payment as double and
        /// the rest as strings. Each row array fills the columns from the left. Rows.Add leaves the
        /// trailing columns at their default when the array is shorter, as in the four-value rows.
        /// </summary>
        static DataTable Sales(params object[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "dtcal_id", "dtcal_date", "dtcal_payment", "bsbrc_id", "bsgrp_code", "bsmnu_code", "dtcal_pay_type", "dtcrd_issuer", "biz_no" })
            {
                dt.Columns.Add(c, c == "dtcal_id" ? typeof(long) : c == "dtcal_payment" ? typeof(double) : typeof(string));
            }
            foreach (object[] row in rows) dt.Rows.Add(row);
            return dt;
        }

        /// <summary>
        /// Login leaves AuthKey empty; the first CheckStatus obtains a key, and CheckStatusAdmin
        /// then reuses that same key. Calling Initialize again clears the key, so the next admin
        /// check logs in afresh and gets a different one.
        /// </summary>
        [Fact]
        public void SessionLogsInOnceForBothStatusChecks()
        {
            Asp2Helper asp2 = WebServiceStandIn.Login();
            Assert.Equal("", asp2.AuthKey);
            Assert.Equal(1, asp2.CheckStatus(out errMsg));
            string key = asp2.AuthKey;
            Assert.NotEqual("", key);
            Assert.Equal(1, asp2.CheckStatusAdmin(out errMsg));
            Assert.Equal(key, asp2.AuthKey);

            asp2.Initialize("demo", "demo", "POS");
            Assert.Equal("", asp2.AuthKey);
            Assert.Equal(1, asp2.CheckStatusAdmin(out errMsg));
            Assert.NotEqual(key, asp2.AuthKey);
        }

        /// <summary>
        /// Three rows are written to a fresh table and read back sorted by code. The int column
        /// comes back as long, so readers must not cast qty to int. With both paging arguments set
        /// to 2, only c3 remains. SetDataTableArray adds its JSON row to the existing three instead
        /// of replacing them, giving 4.
        /// </summary>
        [Fact]
        public void GenericTableRowsComeBackWholeAndPaged()
        {
            string table = "tbl_" + U();
            DataTable dt = new DataTable(), got;
            dt.Columns.Add("code", typeof(string));
            dt.Columns.Add("qty", typeof(int));
            for (int i = 1; i <= 3; i++) dt.Rows.Add("c" + i, i);

            Assert.True(Asp2.SetDataTable(table, dt, 0, "", out errMsg), errMsg);
            Assert.True(Asp2.GetDataTable(table, "code,qty", "", "code", out got, out errMsg), errMsg);
            Assert.Equal(new[] { "c1", "c2", "c3" }, got.Rows.Cast<DataRow>().Select(r => (string)r["code"]));
            Assert.Equal(typeof(long), got.Columns["qty"].DataType);
            Assert.True(Asp2.GetDataTable(table, "code,qty", "", "code", 2, 2, out got, out errMsg), errMsg);
            Assert.Equal("c3", Assert.Single(got.Rows.Cast<DataRow>())["code"]);

            Assert.True(Asp2.SetDataTableArray(table, "[{\"code\":\"c4\"}]", 0, "", out errMsg), errMsg);
            Assert.True(Asp2.GetDataTable(table, "", "", "", out got, out errMsg), errMsg);
            Assert.Equal(4, got.Rows.Count);
        }

        /// <summary>
        /// The single row read back holds the request fields as they arrived. S1 and S2 differ from
        /// the table name and data that were sent. S2 is Base64 whose decoded length is a multiple
        /// of 16, as block-cipher output is. S3 and S4 keep the plain 7 and "". A freshly logged-in
        /// helper reading the same table gets no rows.
        /// </summary>
        [Fact]
        public void GenericTableFieldsTravelEncryptedWithTheSessionKey()
        {
            string table = "tbl_" + U(), data = "[{\"code\":\"x\"}]";
            DataTable got;
            Assert.True(Asp2.SetDataTableArray(table, data, 7, "", out errMsg), errMsg);
            Assert.True(Asp2.GetDataTable(table, "", "", "", out got, out errMsg), errMsg);
            DataRow sent = Assert.Single(got.Rows.Cast<DataRow>());
            Assert.NotEqual(table, sent["S1"]);
            Assert.NotEqual(data, sent["S2"]);
            Assert.Equal(0, Convert.FromBase64String((string)sent["S2"]).Length % 16);
            Assert.Equal(7L, sent["S3"]);
            Assert.Equal("", sent["S4"]);

            Assert.True(WebServiceStandIn.Login().GetDataTable(table, "", "", "", out got, out errMsg), errMsg);
            Assert.Empty(got.Rows);
        }

        /// <summary>
        /// The server's time must lie within a minute of local time either way. calcId is
        /// Ticks/10000, i.e. milliseconds, and grows with the clock, so it stays above ids uploaded
        /// by earlier runs. After uploading it, the next id is exactly calcId + 1.
        /// </summary>
        [Fact]
        public void ServerClockAndNumbers()
        {
            string now;
            Assert.True(Asp2.GetDateTime(out now, out errMsg), errMsg);
            Assert.InRange(DateTime.ParseExact(now, "yyyy-MM-dd HH:mm:ss", null), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));

            long calcId = DateTime.Now.Ticks / 10000, next;
            Assert.True(Asp2.UploadSale(1, Sales(new object[] { calcId, "2024-01-01 10:00:00", 1000.0, U() }), out errMsg), errMsg);
            Assert.True(Asp2.GetMaxCalcID(out next, out errMsg), errMsg);
            Assert.Equal(calcId + 1, next);

            Assert.True(Asp2.AsyncDateCompare("log", "head", "brc", "sale", 0, out json, out errMsg), errMsg);
            Assert.InRange(DateTime.ParseExact(json, "yyyy-MM-dd HH:mm:ss", null), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));

            DataTable ids;
            string idType = U();
            // A fresh id type starts at 1 and each GetID call advances it by one, giving 1 then 2.
            Assert.True(Asp2.GetID(idType, out ids, out errMsg), errMsg);
            Assert.Equal(1L, ids.Rows[0]["ID"]);
            Assert.True(Asp2.GetID(idType, out ids, out errMsg), errMsg);
            Assert.Equal(2L, ids.Rows[0]["ID"]);
        }

        /// <summary>
        /// Four sales for one fresh branch, split over two tables. Sale 4 falls in April, outside
        /// the March range, leaving three sales worth 1000+3000+500 = 4500. By group, G1 is
        /// 1000+3000 = 4000 and G2 is 500. By pay type, card is 3000+500 = 3500 and cash is 1000.
        /// By day, 2024-03-01 has two sales and 2024-03-02 has one.
        /// </summary>
        [Fact]
        public void UploadedSalesMakeTheStatistics()
        {
            string brc = U();
            DataTable[] upload =
            {
                Sales(new object[] { 1L, "2024-03-01 09:00:00", 1000.0, brc, "G1", "M1", "cash", "" },
                      new object[] { 2L, "2024-03-01 12:00:00", 3000.0, brc, "G1", "M2", "card", "BC" }),
                Sales(new object[] { 3L, "2024-03-02 10:00:00", 500.0, brc, "G2", "M3", "card", "KB" },
                      new object[] { 4L, "2024-04-01 10:00:00", 9000.0, brc, "G2", "M3", "card", "KB" }),
            };
            Assert.True(Asp2.UploadSaleTotal(upload, out errMsg), errMsg);
            string from = "2024-03-01", to = "2024-03-31";
            DataTable dt;
            long count;

            Assert.True(Asp2.GetStatSummary(from, to, brc, 0, "log", "", out dt, out errMsg), errMsg);
            Assert.Equal(3L, dt.Rows[0]["cnt"]);
            Assert.Equal(4500.0, dt.Rows[0]["amount"]);
            Assert.True(Asp2.GetStatSaleListCount(from, to, brc, 0, "", "log", "", out count, out errMsg), errMsg);
            Assert.Equal(3, count);
            // With both paging arguments set to 2, only the third in-range sale (id 3) is left.
            // The detail call filtered by "2" returns sale 2's 3000.
            Assert.True(Asp2.GetStatSaleList(from, to, brc, 0, "", 2, 2, "log", "", out dt, out errMsg), errMsg);
            Assert.Equal(3L, Assert.Single(dt.Rows.Cast<DataRow>())["dtcal_id"]);
            Assert.True(Asp2.GetStatSaleListDetail(from, to, brc, 0, "2", 10, 1, "log", "", out dt, out errMsg), errMsg);
            Assert.Equal(3000.0, Assert.Single(dt.Rows.Cast<DataRow>())["dtcal_payment"]);

            Assert.True(Asp2.GetStatGroup(from, to, brc, 0, "", "log", out dt, out errMsg), errMsg);
            Assert.Equal(new[] { "G1:4000", "G2:500" }, dt.Rows.Cast<DataRow>().Select(r => r["bsgrp_code"] + ":" + r["amount"]));
            Assert.True(Asp2.GetStatMenu(from, to, brc, 0, "", "log", out dt, out errMsg), errMsg);
            Assert.Equal(3, dt.Rows.Count);
            Assert.True(Asp2.GetStatBranch(from, to, "", 0, "log", out dt, out errMsg), errMsg);
            Assert.Equal(3L, dt.Rows.Cast<DataRow>().Single(r => (string)r["bsbrc_id"] == brc)["cnt"]);
            Assert.True(Asp2.GetStatPeriod(from, to, brc, 0, 0, 0, "log", out dt, out errMsg), errMsg);
            Assert.Equal(new[] { "2024-03-01:2", "2024-03-02:1" }, dt.Rows.Cast<DataRow>().Select(r => r["dtcal_date"] + ":" + r["cnt"]));
            Assert.True(Asp2.GetStatIncome(from, to, brc, 0, "log", out dt, out errMsg), errMsg);
            Assert.Equal(new[] { "card:3500", "cash:1000" }, dt.Rows.Cast<DataRow>().Select(r => r["dtcal_pay_type"] + ":" + r["amount"]));
            Assert.True(Asp2.GetStatByCredit(from, to, brc, 0, "log", out dt, out errMsg), errMsg);
            // The cash sale has an empty issuer and is listed as ":1000" ahead of BC and KB.
            Assert.Equal(new[] { ":1000", "BC:3000", "KB:500" }, dt.Rows.Cast<DataRow>().Select(r => r["dtcrd_issuer"] + ":" + r["amount"]));
        }

        /// <summary>
        /// A branch row saved under a fresh head comes back in the branch list, the branch config
        /// and the G1 array of GetMultiSeller. GetUserInfo with a wrong password still returns true
        /// but with an empty array, so callers must check the rows and not only the return value.
        /// </summary>
        [Fact]
        public void UsersAndBranchesComeFromTheBranchAndHeadRows()
        {
            string head = U(), user = U(), pwd = U();
            Assert.True(Asp2.SetBranchInfo("log", head, "[{\"bsbrc_id\":\"" + head + "\"}]", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetBranchList("log", head, user, "1", out json, out errMsg), errMsg);
            Assert.Contains(head, json);
            Assert.True(Asp2.GetBranchConfig("log", head, "brc", out json, out errMsg), errMsg);
            Assert.Contains(head, json);
            Assert.True(Asp2.GetMultiSeller("log", head, "brc", out json, out errMsg), errMsg);
            Assert.Contains(head, (string)JObject.Parse(json)["G1"].ToString());

            Assert.True(Asp2.SetHeadInfo("log", head, "name", user, pwd, "", "", "", "", "", "", "", "", "N", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetUserInfo(user, pwd, "127.0.0.1", out json, out errMsg), errMsg);
            Assert.Equal(head, (string)JArray.Parse(json).Single()["S2"]);
            Assert.True(Asp2.GetUserInfo(user, "wrong", "127.0.0.1", out json, out errMsg), errMsg);
            Assert.Empty(JArray.Parse(json));

            string brc = U();
            Assert.True(Asp2.UploadSale(1, Sales(new object[] { 5L, "2024-05-05 10:00:00", 700.0, brc }), out errMsg), errMsg);
            // ToExcel for May returns, in G1, the single 700 sale uploaded for a fresh branch.
            Assert.True(Asp2.ToExcel("log", head, brc, "sale", "2024-05-01", "", "2024-05-31", "", "", "N", out json, out errMsg), errMsg);
            Assert.Equal(700.0, (double)JObject.Parse(json)["G1"].Single()["dtcal_payment"]);
        }

        /// <summary>
        /// Deleting the group takes a JSON array of codes, answers "1", and removes the group from
        /// GetStuffGroup. The order config saved next is expected in GetOrdList for the same head.
        /// </summary>
        [Fact]
        public void MaterialsAndOrdersAreSetThenRead()
        {
            string head = U(), group = U(), stuff = U();
            Assert.True(Asp2.SetStuffGroup(head, head, group, "[]", out json, out errMsg), errMsg);
            Assert.True(Asp2.SetStuff(head, head, group, stuff, out json, out errMsg), errMsg);
            Assert.True(Asp2.GetStuff(head, head, group, out json, out errMsg), errMsg);
            Assert.Contains(stuff, json);
            Assert.True(Asp2.DeleteStuffGroup(head, head, "[\"" + group + "\"]", out json, out errMsg), errMsg);
            Assert.Equal("1", json);
            Assert.True(Asp2.GetStuffGroup(head, head, out json, out errMsg), errMsg);
            Assert.DoesNotContain(group, json);

            string order = U();
            Assert.True(Asp2.SetOrdConfig(head, head, order, out json, out errMsg), errMsg);
            Assert.True(Asp2.GetOrdList(head, head, "u", "1", "", "", "", "", out json, out errMsg), errMsg);
            Assert.Contains(order, json);
        }

        /// <summary>
        /// Two orders saved on one date are listed in the order they were saved, with S10 holding
        /// the order number. GetOrdDetail for one number returns just that order, with S7 holding
        /// the 5000 passed as the amount.
        /// </summary>
        [Fact]
        public void OrdersAreSetThenListedAndRead()
        {
            string head = U(), order = U(), other = U();
            foreach (string no in new[] { order, other })
            {
                Assert.True(Asp2.SetInvOrderList("log", head, "brc", "2024-06-01", "mate", "addr", "5000", "", "N", no, "[{\"stuff\":\"rice\"}]", out json, out errMsg), errMsg);
            }
            Assert.True(Asp2.GetOrdList("log", head, "u", "1", "2024-06-01", "2024-06-30", "", "", out json, out errMsg), errMsg);
            Assert.Equal(new[] { order, other }, JArray.Parse(json).Select(r => (string)r["S10"]));
            Assert.True(Asp2.GetOrdDetail("log", head, other, out json, out errMsg), errMsg);
            Assert.Equal("5000", (string)JArray.Parse(json).Single(r => (string)r["S10"] == other)["S7"]);
            Assert.Single(JArray.Parse(json));
        }

        /// <summary>
        /// After M1, M2 and then M3 are saved, deleting M3 and M1 leaves one row for G1. Its S4
        /// lists only M2, so deleting a code also removes it from inside a saved batch. An empty
        /// code list answers "0".
        /// </summary>
        [Fact]
        public void DeletesTakeTheRowsTheirCodesName()
        {
            string head = U();
            Assert.True(Asp2.SetHeadMenu("log", head, "G1", "[{\"bsmnu_code\":\"M1\"},{\"bsmnu_code\":\"M2\"}]", out json, out errMsg), errMsg);
            Assert.True(Asp2.SetHeadMenu("log", head, "G1", "[{\"bsmnu_code\":\"M3\"}]", out json, out errMsg), errMsg);
            Assert.True(Asp2.DeleteHeadMenu("log", head, "[\"M3\"]", out json, out errMsg), errMsg);
            Assert.Equal("1", json);
            Assert.True(Asp2.DeleteHeadMenu("log", head, "[\"M1\"]", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetHeadMenu("log", head, "brc", "G1", out json, out errMsg), errMsg);
            Assert.Equal("[{\"bsmnu_code\":\"M2\"}]", (string)JArray.Parse(json).Single()["S4"]);
            Assert.True(Asp2.DeleteHeadMenu("log", head, "[]", out json, out errMsg), errMsg);
            Assert.Equal("0", json);
        }

        /// <summary>
        /// Of two customers under one head, GetCustDetail by one id and GetCustSelectList by the
        /// other each return only the named customer in S4. GetBranchList3 filtered by one branch
        /// returns a row whose S3 lists only that branch out of the two saved.
        /// </summary>
        [Fact]
        public void ReadsAnswerTheRowsTheirCodesName()
        {
            string head = U(), cust = U(), other = U();
            foreach (string id in new[] { cust, other })
            {
                Assert.True(Asp2.SetCustInfo("log", head, "brc", id, "name", "", "", "", "", "", "", "", "", "", "", "", "", "", "N", out json, out errMsg), errMsg);
            }
            Assert.True(Asp2.GetCustDetail("log", head, "brc", cust, out json, out errMsg), errMsg);
            Assert.Equal(cust, (string)JArray.Parse(json).Single()["S4"]);
            Assert.True(Asp2.GetCustSelectList("log", head, "", "", other, "brc", "N", "1", "10", out json, out errMsg), errMsg);
            Assert.Equal(other, (string)JArray.Parse(json).Single()["S4"]);

            Assert.True(Asp2.SetBranchInfo("log", head, "[{\"bsbrc_id\":\"" + cust + "\"},{\"bsbrc_id\":\"" + other + "\"}]", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetBranchList3("log", head, "u", "1", other, out json, out errMsg), errMsg);
            Assert.Equal("[{\"bsbrc_id\":\"" + other + "\"}]", (string)JArray.Parse(json).Single()["S3"]);
            Assert.True(Asp2.GetHeadBranchInfo("log", head, out json, out errMsg), errMsg);
            Assert.Contains(cust, json);

            // The PLU list uploaded for a branch comes back through GetPluCode for the same
            // branch.
            Assert.True(Asp2.UploadPlu("log", head, cust, "[{\"bsplu_code\":\"" + other + "\"}]", "[]", "[]", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetPluCode("log", head, cust, out json, out errMsg), errMsg);
            Assert.Contains(other, json);
        }

        /// <summary>
        /// GetGroupUpdateDate is only checked to be non-empty after a group is saved. Two
        /// GetNewMenuCode calls with the same prefix give numbers one apart, so each call takes a
        /// new code.
        /// </summary>
        [Fact]
        public void MenuGroupsAndMenusAreSetThenReadWithNewCodes()
        {
            string head = U();
            Assert.True(Asp2.SetHeadGroup("log", head, "[{\"bsgrp_code\":\"" + head + "\"}]", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetHeadGroup("log", head, "brc", out json, out errMsg), errMsg);
            Assert.Contains(head, json);
            Assert.True(Asp2.GetGroupUpdateDate("log", head, "u", out json, out errMsg), errMsg);
            Assert.NotEqual("", json);

            string first;
            Assert.True(Asp2.GetNewMenuCode("log", head, "A", out first, out errMsg), errMsg);
            Assert.True(Asp2.GetNewMenuCode("log", head, "A", out json, out errMsg), errMsg);
            Assert.Equal(long.Parse(first) + 1, long.Parse(json));
        }

        /// <summary>
        /// ConfirmCustId answers "Y" for a saved id and "N" for an unknown one. The grade, point,
        /// trust and prepay writes are each checked only by finding the customer id in the matching
        /// read.
        /// </summary>
        [Fact]
        public void CustomersGradesPointsTrustAndPrepayAreSetThenRead()
        {
            string cust = U();
            Assert.True(Asp2.SetCustInfo("log", "head", "brc", cust, "name", "", "", "", "", "", "", "", "", "", "", "", "", "", "N", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetCustDetail("log", "head", "brc", cust, out json, out errMsg), errMsg);
            Assert.Contains(cust, json);
            Assert.True(Asp2.ConfirmCustId("log", "head", "brc", cust, out json, out errMsg), errMsg);
            Assert.Equal("Y", json);
            Assert.True(Asp2.ConfirmCustId("log", "head", "brc", U(), out json, out errMsg), errMsg);
            Assert.Equal("N", json);

            Assert.True(Asp2.SetCustomerGrade("log", "head", "brc", cust, out json, out errMsg), errMsg);
            Assert.True(Asp2.GetCustomerGrade("log", "head", "brc", "", out json, out errMsg), errMsg);
            Assert.Contains(cust, json);
            Assert.True(Asp2.SetCustomerPoint("log", "head", cust, "1", "S", "100", "100", "", "", "", "", "brc", "", "", "", "", "", "", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetCustomerPointHistory("log", "head", "brc", cust, "", out json, out errMsg), errMsg);
            Assert.Contains(cust, json);
            Assert.True(Asp2.SetCustomerTrustHistory("log", "head", "brc", cust, "1", "T", "500", "", "", "", "", "", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetCustomerTrustHistory("log", "head", "brc", cust, "", "", out json, out errMsg), errMsg);
            Assert.Contains(cust, json);
            Assert.True(Asp2.SetCustomerPrepayHistory("log", "head", "brc", cust, "1", "0", "900", "", "", "", "", "", "", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetCustomerPrepayHistory("log", "head", "brc", cust, "", "", "", "", out json, out errMsg), errMsg);
            Assert.Contains(cust, json);
        }

        /// <summary>
        /// The config is saved under a fresh name, which must appear both in the read and in the
        /// file list. SetTable is only checked to succeed.
        /// </summary>
        [Fact]
        public void PosConfigJsonAndTablesAreSetThenRead()
        {
            string pos = U();
            Assert.True(Asp2.SetPosConfigJson("log", "head", "brc", "1", "{\"printer\":\"" + pos + "\"}", pos, out json, out errMsg), errMsg);
            Assert.True(Asp2.GetPosConfigJson("log", "head", "brc", "1", pos, out json, out errMsg), errMsg);
            Assert.Contains(pos, json);
            Assert.True(Asp2.GetPosConfigJsonFileList("log", "head", "brc", "1", out json, out errMsg), errMsg);
            Assert.Contains(pos, json);
            Assert.True(Asp2.SetTable("[{\"table\":\"" + pos + "\"}]", out json, out errMsg), errMsg);
        }

        /// <summary>
        /// The notice password is confirmed with "Y", and the comment written on the notice comes
        /// back through GetNoticeContentComment.
        /// </summary>
        [Fact]
        public void NoticesAndCommentsAreWrittenThenRead()
        {
            string head = U(), seq = U();
            Assert.True(Asp2.WriteNotice("log", head, seq, "name", "pw", "Y", "title", "content", "N", "u", "ip", "[]", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetNoticeList("log", head, "u", "1", "1", "10", out json, out errMsg), errMsg);
            Assert.Contains(seq, json);
            Assert.True(Asp2.NoticeContentPasswordConfirm("log", head, seq, "pw", out json, out errMsg), errMsg);
            Assert.Equal("Y", json);
            Assert.True(Asp2.SetWriteComment("log", head, seq, "writer", "pw", "comment " + seq, "u", "ip", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetNoticeContentComment("log", head, seq, out json, out errMsg), errMsg);
            Assert.Contains("comment " + seq, json);
        }

        /// <summary>
        /// The district row and the head–branch authority row, both keyed by a fresh head, are each
        /// expected in the matching read.
        /// </summary>
        [Fact]
        public void HeadOfficeBranchAndDistrictAreSetThenRead()
        {
            string head = U();
            Assert.True(Asp2.SetDistrictInfo("log", head, "[{\"district\":\"" + head + "\"}]", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetDistrictInfo("log", head, out json, out errMsg), errMsg);
            Assert.Contains(head, json);
            Assert.True(Asp2.SetHeadBranchAuthInfo("log", head, "bshed", head, out json, out errMsg), errMsg);
            Assert.True(Asp2.GetHeadBranchAuth("log", head, "u", out json, out errMsg), errMsg);
            Assert.Contains(head, json);
        }

        /// <summary>
        /// SetHeadPlu takes only the JSON rows. GetHeadPlu returns the code inside G1, and the list
        /// call returns it as well.
        /// </summary>
        [Fact]
        public void PluIsSetThenRead()
        {
            string plu = U();
            Assert.True(Asp2.SetHeadPlu("[{\"bsplu_code\":\"" + plu + "\"}]", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetHeadPlu("log", "head", plu, out json, out errMsg), errMsg);
            Assert.Contains(plu, (string)JObject.Parse(json)["G1"].ToString());
            Assert.True(Asp2.GetHeadPluList("log", "head", "brc", out json, out errMsg), errMsg);
            Assert.Contains(plu, json);
        }

        /// <summary>
        /// ConfirmStaffId answers "Y" for the staff member just saved. The service-time JSON,
        /// tagged with the fresh branch id, is expected in the read.
        /// </summary>
        [Fact]
        public void StaffAndServiceTimesAreSetThenRead()
        {
            string staff = U(), brc = U();
            Assert.True(Asp2.SetStaffInfo("log", "head", brc, staff, "name", "", "", "", "", "", "", "", "", "", "", "", "", "", "N", "N", out json, out errMsg), errMsg);
            Assert.True(Asp2.GetStaffDetail("log", "head", staff, brc, out json, out errMsg), errMsg);
            Assert.Contains(staff, json);
            Assert.True(Asp2.ConfirmStaffId("log", "head", brc, staff, out json, out errMsg), errMsg);
            Assert.Equal("Y", json);

            string shift = "[{\"time\":\"" + brc + "\"}]";
            Assert.True(Asp2.SetStaffServiceTime("log", "head", brc, shift, out json, out errMsg), errMsg);
            Assert.True(Asp2.GetStaffServiceTime("log", "head", brc, out json, out errMsg), errMsg);
            Assert.Contains(brc, json);
        }

        /// <summary>
        /// AdminCheckAspId and AdminCheckBizNo answer "Y" for the id and number just provisioned,
        /// and AdminCheckAspId answers "N" for a fresh id. AdminGetUserInfo holds the business
        /// number in S6.
        /// </summary>
        [Fact]
        public void AdminProvisionsBranchesAndFranchises()
        {
            string user = U(), biz = U(), email = U() + "@example.com";
            Assert.True(Asp2.AdminSetBranchData("admin", "1", "agency", "head", "N", biz, user, "pw", "name", "", "", "", "", "", "", "", "", "log", email, out json, out errMsg), errMsg);
            Assert.True(Asp2.AdminCheckAspId(user, out json, out errMsg), errMsg);
            Assert.Equal("Y", json);
            Assert.True(Asp2.AdminCheckBizNo(biz, "", out json, out errMsg), errMsg);
            Assert.Equal("Y", json);
            Assert.True(Asp2.AdminCheckAspId(U(), out json, out errMsg), errMsg);
            Assert.Equal("N", json);
            Assert.True(Asp2.AdminGetUserInfo("admin", user, out json, out errMsg), errMsg);
            Assert.Equal(biz, (string)JArray.Parse(json).Single()["S6"]);
            Assert.True(Asp2.AdminGetFranBranchList("head", "", "", "", out json, out errMsg), errMsg);
            Assert.Contains(user, json);
            Assert.True(Asp2.GetAgencyEmail("admin", out json, out errMsg), errMsg);
            Assert.Contains(email, json);

            string fran = U();
            Assert.True(Asp2.SetPosFranData(fran, "[]", "[]", "[]", "[]", "[]", out json, out errMsg), errMsg);
            Assert.True(Asp2.UpdatePosFranData(fran, "[]", "[]", "[]", "[]", "[]", "store", out json, out errMsg), errMsg);
            Assert.True(Asp2.AdminGetFranList("admin", out json, out errMsg), errMsg);
            // SetPosFranData followed by UpdatePosFranData for the same code leaves two rows in
            // AdminGetFranList, so the update adds a row instead of replacing one.
            Assert.Equal(2, JArray.Parse(json).Count(r => (string)r["S1"] == fran));
            Assert.True(Asp2.InsertBoard("[{\"title\":\"" + fran + "\"}]", "notice", out json, out errMsg), errMsg);
        }

        [Fact]
        public void BusinessNumberIsConfirmedBeforeLogin()
        {
            string user = U(), biz = U();
            Assert.True(Asp2.AdminSetBranchData("admin", "1", "agency", "head", "N", biz, user, "pw", "name", "", "", "", "", "", "", "", "", "log", "", out json, out errMsg), errMsg);

            // Runs on a helper that was never initialized and returns the user id registered with
            // the number in S7.
            Assert.True(new Asp2Helper().GetBizNoConfirmId(biz, "POS", out json, out errMsg), errMsg);
            Assert.Equal(user, (string)JArray.Parse(json).Single()["S7"]);
            Assert.True(Asp2.GetBizInfo("head", "brc", out json, out errMsg), errMsg);
            Assert.Contains(biz, json);
        }

        /// <summary>
        /// Sales of 11000 in July and 2200 in August give VAT of 1000 and 200, one eleventh of
        /// each. June has no sales and still appears with 0, so each month in the range is listed.
        /// </summary>
        [Fact]
        public void BelvabexVatIsComputedFromTheMonthsSales()
        {
            string biz = U();
            Assert.True(Asp2.UploadSale(1, Sales(new object[] { 6L, "2024-07-10 10:00:00", 11000.0, "brc", "", "", "", "", biz },
                                                 new object[] { 7L, "2024-08-10 10:00:00", 2200.0, "brc", "", "", "", "", biz }), out errMsg), errMsg);
            string result;
            Assert.True(new BelvabexHelper().GetBelvabexVat(biz, "T1", "202406", "202408", "", "", out result, out errMsg), errMsg);
            Assert.Equal(new[] { "202406:0", "202407:1000", "202408:200" }, JArray.Parse(result).Select(r => r["ym"] + ":" + r["vat"]));

            // A month written as 2024-06 instead of yyyyMM fails, and errMsg contains the
            // Parameter error message.
            Assert.False(new BelvabexHelper().GetBelvabexVat(biz, "T1", "2024-06", "202408", "", "", out result, out errMsg));
            Assert.Contains(new WsError().GetMessage(WsErrorCode.Parameter), errMsg);
        }

        /// <summary>
        /// An unknown code (123) gives WsErrorCode.Other with the server's text in errMsg.
        /// WebServiceAdmin accepts a null request and leaves the reply empty.
        /// </summary>
        [Fact]
        public void ServerErrorCodesComeBackWithTheServersMessage()
        {
            JObject reply;
            Assert.Equal(WsErrorCode.Other, Asp2.WebService((WsCode)123, WsOption.None, new JObject(), out reply, out errMsg));
            Assert.Contains("unknown code 123", errMsg);
            Assert.Equal(WsErrorCode.Other, Asp2.WebServiceAdmin((WsCode)123, WsOption.All, null, out reply, out errMsg));
            Assert.Empty(reply);

            // WebServiceHelper calls the raw WsCommon methods directly. An invalid key returns
            // AuthKey, and Authorization with undecryptable input returns Decrypt.
            WebServiceHelper helper = new WebServiceHelper("http://service.example/asp2ws");
            // InvokeMethod writes out values back into this array, so param[5] holds the server's
            // message after the call.
            object[] param = { "not-a-key", (int)WsCode.GetDateTime, 0, "", "", "" };
            object ret;
            Assert.True(helper.InvokeMethod("WsCommon", "WebService", param, out ret, out errMsg), errMsg);
            Assert.Equal(WsErrorCode.AuthKey, (WsErrorCode)ret);
            Assert.Equal(new WsError().GetMessage(WsErrorCode.AuthKey), param[5]);

            param = new object[] { "bad", "", "" };
            Assert.True(helper.InvokeMethod("WsCommon", "Authorization", param, out ret, out errMsg), errMsg);
            Assert.Equal(WsErrorCode.Decrypt, (WsErrorCode)ret);
            Assert.Equal("", param[1]);
        }

        /// <summary>
        /// 3000 repeated syllables make a long Hangul payload. It is sent with SET_COMP_ON and read
        /// back with GET_COMP_ON, and the row found by the fresh head must hold exactly the same
        /// text.
        /// </summary>
        [Fact]
        public void PayloadsAreCompressedBothWays()
        {
            string head = U(), carry = "오늘 이월 " + new string('가', 3000);
            JObject set = new JObject { { "S1", "log" }, { "S2", head }, { "S3", carry } }, reply;
            Assert.Equal(WsErrorCode.OK, Asp2.WebService(WsCode.SetCarryToday, WsOption.SET_COMP_ON, set, out reply, out errMsg));
            Assert.Equal(WsErrorCode.OK, Asp2.WebService(WsCode.GetCarryToday, WsOption.GET_COMP_ON, new JObject(), out reply, out errMsg));
            Assert.Contains(reply["G1"], r => (string)r["S2"] == head && (string)r["S3"] == carry);
        }
    }
}
