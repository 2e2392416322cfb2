/*
 * Configures the shared DbHelper base for Oracle. Setting installs the Oracle database base and
 * query factory, takes the connection string from the connect info, and turns the IsDbTrans flag
 * into the boolean transaction switch.
 */
namespace Norvabex.Com.Data
{
    /// <summary>
    /// OracleDB 전용 DB Helper
    /// </summary>
    internal class OraDbHelper : DbHelper
    {
        protected override void Setting(DbConnectInfo cInfo, IsDbTrans trs)
        {
            _dbBase = new OraDbBase();		// db base instance
            _qryFac = new OraQueryFactory();	// db query instance
            _conStr = cInfo.GetConnectString();	// connecion string setting
            _bTrans = (trs == IsDbTrans.Yes) ? true : false; // transaction yn
        }
    }
}
