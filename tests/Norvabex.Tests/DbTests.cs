/*
 * Runs DbHelper and the UtilApp helpers against a live SQL Server that StandIn describes from
 * environment variables with fallbacks. StandIn also installs that connection and the assembly
 * folder in the static AppDefine settings, which DbTests passes to DbHelper.Create and which the
 * UtilApp overloads without a DbHelper are called after. Each test puts in its own rows, either
 * under a random "T…" code or under fixed ids such as 9001 to 9003, 9101 and 7001, and deletes
 * them again with StandIn.Run. SaleEnvironment values a test changes are saved first and restored
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using Norvabex.Com;
using Norvabex.Com.Data;
using Xunit;

namespace Norvabex.Tests
{
    /// <summary>
    /// The SQL Server stand-in that test.sh starts (stubs/SqlServer), named the way a POS program names its server.
    /// </summary>
    internal static class StandIn
    {
        /// <summary>
        /// An unset variable gives the fallback, but a variable set to an empty string comes back
        /// empty.
        /// </summary>
        public static string Env(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        /// <summary>
        /// The password is a parameter of its own so that a test can build a connection with a
        /// wrong one while server, port and user stay the same.
        /// </summary>
        public static DbConnectInfo Connection(string password)
        {
            return new DbConnectInfo(DBMSType.MsSql, "", "127.0.0.1," + Env("NORVABEX_SQL_PORT", "14330"), "norvabex",
                                     Env("NORVABEX_SQL_USER", "sa"), password);
        }

        public static DbConnectInfo Connection()
        {
            return Connection(Env("NORVABEX_SQL_PASSWORD", "norvabex"));
        }

        /// <summary>
        /// The folder of the running assemblies, where the build puts the ini files 003 ships.
        /// </summary>
        public static string AppPath
        {
            // BaseDirectory usually ends with a separator; trimming both kinds gives the same form
            // on Windows and Unix.
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'); }
        }

        /// <summary>
        /// The settings are static and shared by every test in the process, so this has to run
        /// before a test that reads AppDefine.DBConn.
        /// </summary>
        public static void Use()
        {
            AppDefine.DBConn = Connection();
            AppDefine.ApplicationPath = AppPath;
        }

        /// <summary>
        /// Opens its own connection without a transaction, apart from the helper under test;
        /// callers use it for setup and cleanup and ignore the returned count.
        /// </summary>
        public static int Run(string sql)
        {
            using (DbHelper db = DbHelper.Create(Connection(), IsDbTrans.No))
            {
                return db.ExcuteNonQuery(sql);
            }
        }
    }

    /// <summary>
    /// xUnit runs the tests of one collection one after another, which keeps the constructor's
    /// overwriting of static AppDefine settings from racing with other tests in "AppDefine".
    /// </summary>
    [Collection("AppDefine")]
    public class DbTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this runs before every test.
        /// </summary>
        public DbTests()
        {
            StandIn.Use();
        }

        [Fact]
        public void QueriesScalarsAndWritesRunWithAndWithoutParameters()
        {
            // "T" plus 12 hex digits gives a 13-character id that no other run or stored row is
            // likely to share.
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                // SetValue fills the declared parameters in order. The Hangul name, read back
                // below, checks that text bound as ORA_NClob survives the round trip.
                db.Parameters.SetParam(new DbParam("bsmat_id", DbDataType.ORA_VarChar), new DbParam("bsmat_name", DbDataType.ORA_NClob));
                db.Parameters.SetValue(id, "김영수");
                Assert.Equal(1, db.ExcuteNonQuery("insert into krpos_base_mate(bsmat_id, bsmat_name, bsmat_posid) values(@bsmat_id, @bsmat_name, '99')", true));

                db.Parameters.SetParam(new DbParam("bsmat_id", DbDataType.ORA_VarChar, id));
                // ExcuteQuery returns the number of rows and fills ResultDt, which is indexed by
                // row and column name. bsmat_pospass was not inserted and is expected as an empty
                // string.
                Assert.Equal(1, db.ExcuteQuery("select bsmat_name, bsmat_pospass from krpos_base_mate where bsmat_id = @bsmat_id", true));
                Assert.Equal("김영수", db.ResultDt[0, "bsmat_name"]);
                Assert.Equal("", db.ResultDt[0, "bsmat_pospass"]);

                // ExcuteScalar returns 1 when it got a value and leaves that value in ResultObj.
                // For the pospass column, which read as "" above, it returns 0.
                Assert.Equal(1, db.ExcuteScalar("select count(*) from krpos_base_mate where bsmat_id = '" + id + "'"));
                Assert.Equal(1, Convert.ToInt32(db.ResultObj));
                Assert.Equal(0, db.ExcuteScalar("select bsmat_pospass from krpos_base_mate where bsmat_id = '" + id + "'"));
                Assert.Equal(1, db.ExcuteNonQuery("delete from krpos_base_mate where bsmat_id = '" + id + "'"));
                // A query that finds nothing returns 0, whereas -1 marks an error, as the next
                // test shows.
                Assert.Equal(0, db.ExcuteQuery("select * from krpos_base_mate where bsmat_id = '" + id + "'"));
            }
        }

        [Fact]
        public void TransactionKeepsOnlyCommittedWork()
        {
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // string.Format fills {0} with the name, so both transactions insert the same id.
            string insert = "insert into krpos_base_mate(bsmat_id, bsmat_name) values('" + id + "', '{0}')";
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.Yes))
            {
                // The helper is disposed without Commit, and the next transaction expects no row
                // for the id, so disposal is expected to roll the insert back.
                Assert.Equal(1, db.ExcuteNonQuery(string.Format(insert, "rolled back")));
            }
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.Yes))
            {
                Assert.Equal(0, db.ExcuteQuery("select * from krpos_base_mate where bsmat_id = '" + id + "'"));
                Assert.Equal(1, db.ExcuteNonQuery(string.Format(insert, "committed")));
                db.Commit();
            }
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                Assert.Equal(1, db.ExcuteScalar("select bsmat_name from krpos_base_mate where bsmat_id = '" + id + "'"));
                Assert.Equal("committed", db.ResultObj);
            }
            // Cleanup runs outside the using blocks. If an assertion fails first, the row is left
            // behind under a random id that no later run reuses.
            StandIn.Run("delete from krpos_base_mate where bsmat_id = '" + id + "'");
        }

        [Fact]
        public void FailingStatementsReportTheServerError()
        {
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                // A failure returns -1. ErrorCode is mapped from the server error, ErrorMessage
                // carries the server's text, and ResultDt is null after a failed query.
                Assert.Equal(-1, db.ExcuteQuery("select * from krpos_no_such_table"));
                Assert.Equal(DbErrors.SQL_NotExistTable, db.ErrorCode);
                Assert.Contains("krpos_no_such_table", db.ErrorMessage);
                Assert.Null(db.ResultDt);

                Assert.Equal(-1, db.ExcuteScalar("select no_such_column from krpos_cfg_system"));
                Assert.Equal(DbErrors.SQL_InvalidIdentifier, db.ErrorCode);

                // A key that is already stored; the next call clears the error again.
                string insert = "insert into krpos_base_dealer(bsdea_code, bsdea_type) values('DUP', 'X')";
                // The result of the first insert is not checked because a DUP row left by an
                // interrupted earlier run would make it fail as well; either way the second insert
                // must hit the duplicate key.
                db.ExcuteNonQuery(insert);
                Assert.Equal(-1, db.ExcuteNonQuery(insert));
                Assert.Equal(DbErrors.SQL_DuplicateKey, db.ErrorCode);
                // The delete also removes the fixed DUP row, so the test can run again.
                Assert.Equal(1, db.ExcuteNonQuery("delete from krpos_base_dealer where bsdea_code = 'DUP'"));
                Assert.Equal(DbErrors.None, db.ErrorCode);
                Assert.Equal("", db.ErrorMessage);
            }
            // With a wrong password Create still returns a helper; the login failure appears only
            // when a statement runs, as -1 with SQL_InvalidUser.
            using (DbHelper db = DbHelper.Create(StandIn.Connection("wrong password"), IsDbTrans.No))
            {
                Assert.Equal(-1, db.ExcuteQuery("select 1"));
                Assert.Equal(DbErrors.SQL_InvalidUser, db.ErrorCode);
            }
            // With DBMSType.None, Create gives null instead of a helper.
            Assert.Null(DbHelper.Create(new DbConnectInfo(DBMSType.None, "", "", "", "", ""), IsDbTrans.No));
        }

        [Fact]
        public void ServerClockAndClosingPeriodsComeFromTheDatabase()
        {
            // Rows 9001 and 9002 lie in 2020 and 9003 in 2099, so 9003 is the newest closing but
            // has not ended yet. 9002 has no confirm time. Deleting first lets the inserts run
            // again on a database that already holds them.
            StandIn.Run("delete from krpos_data_closing where dtcls_id between 9001 and 9003");
            StandIn.Run("insert into krpos_data_closing values(9001, '2020-01-01 06:00:00', '2020-01-02 04:00:00', '2020-01-02 04:10:00', 'N')");
            StandIn.Run("insert into krpos_data_closing values(9002, '2020-01-02 06:00:00', '2020-01-03 04:00:00', null, 'N')");
            StandIn.Run("insert into krpos_data_closing values(9003, '2099-01-01 06:00:00', '2099-01-02 04:00:00', '2099-01-02 04:30:00', 'N')");
            // Both settings are static, so their values are saved here and put back in finally.
            // CloseTime gets a fresh 5-by-2 array of nulls, so no stored close time applies until
            // the test sets one.
            bool closeSelect = AppDefine.SaleEnvironment.IsCloseSelect;
            string[,] closeTime = AppDefine.SaleEnvironment.CloseTime;
            AppDefine.SaleEnvironment.CloseTime = new string[5, 2];
            try
            {
                using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
                {
                    string date, time;
                    // The server clock comes back as one row in "yyyy-MM-dd HH:mm:ss" form, with
                    // date and time also split out. The range check allows a minute of difference
                    // from the local clock.
                    string now = UtilApp.GetSystemDateTime(db, out date, out time);
                    Assert.Equal("", db.ErrorMessage);
                    Assert.Equal(1, db.RowCount);
                    Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", now);
                    Assert.Equal(date + " " + time, now);
                    Assert.InRange(DateTime.Parse(now), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));

                    string upd, err;
                    // The filter leaves 9001 and 9002, and the later end time, that of 9002, is
                    // expected. A missing table makes the call return false with the table name in
                    // err.
                    Assert.True(UtilApp.GetMaxUpdDate(db, "krpos_data_closing", "dtcls_end_time", "dtcls_id < 9003", out upd, out err));
                    Assert.Equal("2020-01-03 04:00:00", upd);
                    Assert.False(UtilApp.GetMaxUpdDate(db, "krpos_no_such_table", "x", "", out upd, out err));
                    Assert.Contains("krpos_no_such_table", err);
                }
                // The overload without a DbHelper is compared only by date.
                Assert.Equal(DateTime.Parse(UtilApp.GetSystemDateTime()).Date, DateTime.Today);

                // The latest closing, confirmed and not cleared, ends at its own end time.
                AppDefine.SaleEnvironment.IsCloseSelect = true;
                string from = "", to = "";
                // 9003 is picked although its end lies in the future.
                UtilApp.GetCloseDateTime(ref from, ref to);
                Assert.Equal("2099-01-01 06:00:00", from);
                Assert.Equal("2099-01-02 04:00:00", to);

                // Closings that ended by now, newest first.
                DataTable closed = UtilApp.GetCloseDataTable();
                List<long> ids = new List<long>();
                foreach (DataRow r in closed.Rows) ids.Add(Util.ToInt64(r["dtcls_id"]));
                Assert.DoesNotContain(9003L, ids);
                // IndexOf gives -1 for an id that is not in the list, so the second condition
                // makes sure 9001 was returned.
                Assert.True(ids.IndexOf(9002) < ids.IndexOf(9001) && ids.IndexOf(9001) >= 0);

                // Without closing records the window is the calendar day of the server clock.
                AppDefine.SaleEnvironment.IsCloseSelect = false;
                // The expected strings use the local DateTime.Today, so the check relies on the
                // server clock having the same date as the test machine.
                UtilApp.GetCloseDateTime(ref from, ref to);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00", from);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + " 23:59:59", to);

                // A business day past midnight books the small hours to the day before.
                AppDefine.SaleEnvironment.CloseTime[0, 0] = "06:00";
                AppDefine.SaleEnvironment.CloseTime[0, 1] = "04:00";
                // The bounds are 06:00 and 04:00, so 02:30 on 1 March 2024 belongs to the day
                // before, 29 February in that leap year, while 04:00 itself already counts as 1
                // March.
                Assert.Equal("2024-02-29", UtilApp.GetSaleDate("2024-03-01 02:30:00"));
                Assert.Equal("2024-03-01", UtilApp.GetSaleDate("2024-03-01 04:00:00"));
            }
            finally
            {
                AppDefine.SaleEnvironment.IsCloseSelect = closeSelect;
                AppDefine.SaleEnvironment.CloseTime = closeTime;
            }
        }

        [Fact]
        public void CountersRestartOnANewDayAndWrapAfterTheEnd()
        {
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string err;
            // A call with true stores the number it returns. A call with false returns the next
            // number, 3, without storing it, so the following call with true returns 3 again.
            Assert.Equal(1, UtilApp.GetLastNo(code, "2024-03-01", true, 1));
            Assert.Equal(2, UtilApp.GetLastNo(code, "2024-03-01", true, 1));
            Assert.Equal(3, UtilApp.GetLastNo(code, "2024-03-01", false, 1));
            Assert.Equal(3, UtilApp.GetLastNo(code, "2024-03-01", true, 1, out err));
            Assert.Equal("", err);

            // The next business day starts from the first number again.
            Assert.Equal(1, UtilApp.GetLastNo(code, "2024-03-02", true, 1));
            Assert.Equal(2, UtilApp.GetLastNo(code, "2024-03-02", true, 1));

            // SetLastNo puts the stored number for the day at 99.
            Assert.True(UtilApp.SetLastNo(code, "2024-03-02", 99, out err));
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                // With 99 as the last argument, the next number after 99 wraps to 1 instead of
                // 100, and the table row then holds 1.
                Assert.Equal(1, UtilApp.GetLastNo(db, code, "2024-03-02", true, 1, 99));
                Assert.Equal(1, db.ExcuteScalar("select dtlst_lastno from krpos_data_lastno where dtlst_code = '" + code + "' and dtlst_date = '2024-03-02'"));
                Assert.Equal(1, Convert.ToInt32(db.ResultObj));
            }
            // One delete by code clears the rows of both dates.
            StandIn.Run("delete from krpos_data_lastno where dtlst_code = '" + code + "'");
        }

        [Fact]
        public void SystemConfigRowsAreWrittenAndReadBack()
        {
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                // An empty sub code is refused with -1. The next two calls write the same key, so
                // the second overwrites the first.
                Assert.Equal(-1, UtilApp.SetConfigSystem(db, code, "", "a", "b", "c"));
                Assert.Equal(1, UtilApp.SetConfigSystem(db, code, "one", "Y|1", "가|나", "x"));
                Assert.Equal(1, UtilApp.SetConfigSystem(db, code, "one", "N|2", "다", "y"));

                string config = "", config2 = "", config3 = "", name = "";
                // The overload without a DbHelper also returns name, which no call here writes, so
                // it comes back empty.
                Assert.Equal(1, UtilApp.GetConfigSystem(code, "one", ref config, ref config2, ref config3, ref name, false));
                Assert.Equal(new[] { "N|2", "다", "y", "" }, new[] { config, config2, config3, name });

                // A missing row keeps the given values, and bCreate stores them.
                config = "9"; config2 = ""; config3 = "";
                Assert.Equal(0, UtilApp.GetConfigSystem(db, code, "two", ref config, ref config2, ref config3, false));
                Assert.Equal(1, UtilApp.GetConfigSystem(db, code, "two", ref config, ref config2, ref config3, true));
                // The listing holds "one" and "two" of this code, and "two" is expected second,
                // holding the "9" that bCreate stored.
                DataTable rows = UtilApp.GetConfigSystem(db, code);
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("two", rows.Rows[1]["cfsys_sub_code"]);
                Assert.Equal("9", rows.Rows[1]["cfsys_config"]);

                // InsertUpdate inserts a new key and updates a stored one.
                DbParam[] values = { new DbParam("cfsys_code", DbDataType.ORA_VarChar, code), new DbParam("cfsys_sub_code", DbDataType.ORA_VarChar, "three"),
                                     new DbParam("cfsys_config", DbDataType.ORA_NClob, "first") };
                // The indexes point into values, so cfsys_code and cfsys_sub_code form the key.
                // The same DbParam array is then changed in place and sent again.
                Assert.Equal(1, UtilApp.InsertUpdate(db, "krpos_cfg_system", values, new[] { 0, 1 }));
                values[2].Value = "second";
                Assert.Equal(1, UtilApp.InsertUpdate(db, "krpos_cfg_system", values, new[] { 0, 1 }));
                Assert.Equal(1, UtilApp.GetConfigSystem(db, code, "three", ref config, ref config2, ref config3, false));
                Assert.Equal("second", config);
                // An empty table name gives -1.
                Assert.Equal(-1, UtilApp.InsertUpdate(db, "", values, null));
                // Without key indexes a new row is inserted and the stored ones stay.
                values[1].Value = "four";
                Assert.Equal(1, UtilApp.InsertUpdate(db, "krpos_cfg_system", values, null));
                Assert.Equal(1, UtilApp.GetConfigSystem(db, code, "three", ref config, ref config2, ref config3, false));
                // Four rows are left under the code: one, two, three and four.
                Assert.Equal(4, db.ExcuteNonQuery("delete from krpos_cfg_system where cfsys_code = '" + code + "'"));
            }
        }

        [Fact]
        public void TablesAreScriptedFromTheCatalog()
        {
            StandIn.Run("delete from krpos_data_closing where dtcls_id = 9101");
            // In SQL, 'Y''' is Y followed by a quote. The generated insert below has to escape it
            // the same way, and it reads back as Y'.
            StandIn.Run("insert into krpos_data_closing values(9101, '2021-05-06 07:08:09', null, null, 'Y''')");
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                // The create script names a temp table after the second argument, here #lastno,
                // and keeps the types, sizes and NULL or NOT NULL as the catalog reports them. An
                // unknown table gives an empty string.
                Assert.Equal("CREATE TABLE #lastno(dtlst_code nvarchar (20)  NOT NULL,dtlst_date nvarchar (10)  NOT NULL," +
                             "dtlst_lastno int   NOT NULL,dtlst_upd_date datetime   NULL)",
                             UtilApp.GenerateCreateScript(db, "krpos_data_lastno", "lastno"));
                Assert.Equal("", UtilApp.GenerateCreateScript(db, "krpos_no_such_table", "x"));
                Assert.EndsWith(",dtcls_clear_yn char (1)  NULL)", UtilApp.GenerateCreateScript(db, "krpos_data_closing", "closing"));

                // The second argument is a where clause. The generated values quote dates and
                // text, write missing values as null and double the embedded quote.
                List<string> inserts = UtilApp.GenerateInsertScript(db, "krpos_data_closing", "where dtcls_id = 9101");
                Assert.Equal("insert into krpos_data_closing(dtcls_id,dtcls_begin_time,dtcls_end_time,dtcls_confirm_time,dtcls_clear_yn) " +
                             "values (9101,'2021-05-06 07:08:09',null,null,'Y''')", Assert.Single(inserts));

                // The script runs on the server as written.
                StandIn.Run("delete from krpos_data_closing where dtcls_id = 9101");
                // Running the generated statement after deleting the row puts it back unchanged,
                // so the script works on the server as produced.
                Assert.Equal(1, db.ExcuteNonQuery(inserts[0]));
                Assert.Equal(1, db.ExcuteScalar("select dtcls_clear_yn from krpos_data_closing where dtcls_id = 9101"));
                Assert.Equal("Y'", db.ResultObj);
            }
            StandIn.Run("delete from krpos_data_closing where dtcls_id = 9101");
        }

        [Fact]
        public void NetworkNameAndReceiptBarcodeComeFromTheServer()
        {
            // The result has five parts separated by '|': the host name, an empty part, the
            // loopback address twice, and an empty last part.
            string[] name = UtilApp.GetSystemNetworkName().Split('|');
            Assert.Equal(new[] { Dns.GetHostName(), "", "127.0.0.1", "127.0.0.1", "" }, name);

            StandIn.Run("delete from krpos_data_calc where dtcal_id = 7001");
            StandIn.Run("insert into krpos_data_calc values(7001, '2024-03-01 12:34:07', 42)");
            // Row 7001 gives a 15-digit barcode that starts with its date, 20240301. GetCalcID
            // maps it back to 7001 and gives 0 when the date differs or the string is 13 digits
            // long. An id with no row gives an empty barcode.
            Assert.Equal("202403010004207", UtilApp.GetReceiptBarcode(7001));
            Assert.Equal(7001L, UtilApp.GetCalcID("202403010004207"));
            Assert.Equal(0L, UtilApp.GetCalcID("202403020004207"));
            Assert.Equal(0L, UtilApp.GetCalcID("2024030100042"));
            Assert.Equal("", UtilApp.GetReceiptBarcode(7002));
        }
    }
}
