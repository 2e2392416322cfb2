/*
 * Wraps a provider-specific database object behind one query API. Create picks the Oracle or SQL
 * Server subclass, and that subclass's Setting fills in the connection object, query factory,
 * connection string and transaction flag. Each Excute call clears the previous result and error,
 * connects if needed and runs the command. It uses Parameters when bParam is true, logs and
 * returns -1 on error, and otherwise stores the outcome in ResultDt, ResultObj or RowCount.
 * Without a transaction the connection closes after each successful call; with one it stays open
 * until Commit, and Dispose rolls back uncommitted work.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Norvabex.Com.Data
{
    public abstract class DbHelper : IDisposable
    {
        protected IDbBase _dbBase = null;
        protected string _conStr = "";
        protected IQueryFactory _qryFac = null;
        private string _errMsg = "";
        /// <summary>
        /// When true, SetConnection starts a transaction on each freshly opened connection, and the
        /// Excute methods leave the connection open between calls.
        /// </summary>
        protected bool _bTrans = false;
        private object _rtnObj = new object();
        private DbDataTable _rtnDt = new DbDataTable();
        private DbParamCollection _dbParams = new DbParamCollection();
        /// <summary>
        /// Holds rows returned by ExcuteQuery or rows affected by ExcuteNonQuery.
        /// </summary>
        private int _rowCnt = 0;
        private int _errCode = 0;

        protected DbHelper() { }

        protected abstract void Setting(DbConnectInfo cInfo, IsDbTrans trs);

        public static DbHelper Create(DbConnectInfo cInfo, IsDbTrans trs)
        {
            DbHelper _dbHelper = null;

            // Any other DbmsType makes Create return null, so callers must check the result before
            // use.
            if(cInfo.DbmsType == DBMSType.Oracle)
                _dbHelper = new OraDbHelper();
            else if (cInfo.DbmsType == DBMSType.MsSql)
                _dbHelper = new SqlDbHelper();
            else
                return null;

            // Until Setting has run, _dbBase is null and every Excute call returns -1.
            _dbHelper.Setting(cInfo, trs);

            return _dbHelper;
        }

        /// <summary>
        /// The finalizer and explicit calls share Dispose; a second call finds _dbBase null and
        /// only resets the fields.
        /// </summary>
        ~DbHelper() { Dispose(); }

        public void Dispose()
        {
            if (_dbBase != null)
            {
                // Work still pending in a transaction is rolled back rather than committed.
                if (_bTrans) _dbBase.Rollback();
                _dbBase.Disconnect();
                _dbBase = null;
            }

            _bTrans = false;            
            _conStr = "";
            if (_dbParams != null) _dbParams.Clear();
            Initialize();
        }

        private void Initialize()
        {
            // The Parameters setter accepts any value, so a missing collection is recreated here.
            if (_dbParams == null)
                _dbParams = new DbParamCollection();

            _rtnDt = new DbDataTable();
            _rtnObj = new object();
            _errMsg = "";
            _rowCnt = _errCode = 0;
        }

        private bool SetConnection()
        {
            // Runs first on every call, so ResultDt, ResultObj, RowCount and the error fields
            // describe only the latest call; Parameters are not cleared and carry over to the next
            // call.
            Initialize();

            if (_dbBase == null)
                return false;

            #region DB 연결

            // An already open connection is reused, which is how one transaction spans several
            // Excute calls.
            if (_dbBase.ConnectState != ConnectionState.Open)
            {
                if (!_dbBase.Connect(_conStr, ref _errCode, ref _errMsg))
                    return false;

                if (_bTrans)
                {
                    // A transaction is started only right after a new connection is opened.
                    if (!_dbBase.SetTransaction(ref _errCode, ref _errMsg))
                        return false;
                }
            }
            
            #endregion

            return true;
        }

        public int ExcuteQuery(string query)
        {
            return ExcuteQuery(query, false, CommandType.Text);
        }

        public int ExcuteQuery(string query, bool bParam)
        {
            return ExcuteQuery(query, bParam, CommandType.Text);
        }

        public int ExcuteQuery(string query, bool bParam, CommandType cmdType)
        {
            if (!SetConnection())
                return -1;

            _dbBase.SetCommandType(cmdType);

            if (!bParam)
                _rtnDt = _dbBase.ExcuteQuery(query, ref _errCode, ref _errMsg);
            else
                _rtnDt = _dbBase.ExcuteQuery(query, _dbParams.ToArray(), ref _errCode, ref _errMsg);

            // A nonzero code or any message counts as failure; the log line looks like "[1] text,
            // select ..." and the method returns -1.
            if (_errCode != 0 || _errMsg != "")
            {
                UtilApp._write_log("Log_DBHelper", string.Format("[{0}] {1}, {2}", _errCode, _errMsg, query));
                return -1;
            }

            // A null table becomes an empty one, so RowCount is 0 and ResultDt is never null after
            // success.
            if (_rtnDt == null) _rtnDt = new DbDataTable();

            if (!_bTrans) _dbBase.Disconnect();
            
            _rowCnt = _rtnDt.Rows.Count;
            // Returns 0 for a successful query with no rows, which callers must tell apart from
            // -1.
            return _rowCnt;
        }

        public int ExcuteScalar(string query)
        {
            return ExcuteScalar(query, false, CommandType.Text);
        }

        public int ExcuteScalar(string query, bool bParam)
        {
            return ExcuteScalar(query, bParam, CommandType.Text);
        }

        public int ExcuteScalar(string query, bool bParam, CommandType cmdType)
        {
            if (!SetConnection())
                return -1;

            _dbBase.SetCommandType(cmdType);

            if (!bParam)
                _rtnObj = _dbBase.ExcuteScalar(query, ref _errCode, ref _errMsg);
            else
                _rtnObj = _dbBase.ExcuteScalar(query, _dbParams.ToArray(), ref _errCode, ref _errMsg);

            if (_errCode != 0 || _errMsg != "")
            {
                UtilApp._write_log("Log_DBHelper", string.Format("[{0}] {1}, {2}", _errCode, _errMsg, query));
                return -1;
            }

            // Returns 1 when the scalar produced a value (read it from ResultObj), 0 when it
            // returned null, and -1 on error.
            if (!_bTrans) _dbBase.Disconnect();

            if (_rtnObj == null) return 0;

            return 1;
        }

        public int ExcuteNonQuery(string query)
        {
            return ExcuteNonQuery(query, false, CommandType.Text);
        }

        public int ExcuteNonQuery(string query, bool bParam)
        {
            return ExcuteNonQuery(query, bParam, CommandType.Text);
        }

        public int ExcuteNonQuery(string query, bool bParam, CommandType cmdType)
        {
            if (!SetConnection())
                return -1;

            _dbBase.SetCommandType(cmdType);

            bool _bResult = false;

            if (!bParam)
                _bResult = _dbBase.ExcuteNonQuery(query, ref _rowCnt, ref _errCode, ref _errMsg);
            else
                _bResult = _dbBase.ExcuteNonQuery(query, _dbParams.ToArray(), ref _rowCnt, ref _errCode, ref _errMsg);

            // The provider's false result also counts as failure, even when it sets no code or
            // message.
            if (!_bResult || _errCode != 0 || _errMsg != "")
            {
                UtilApp._write_log("Log_DBHelper", string.Format("[{0}] {1}, {2}", _errCode, _errMsg, query));
                return -1;
            }

            if (!_bTrans) _dbBase.Disconnect();

            // Returns the affected-row count that the provider wrote through the ref argument.
            return _rowCnt;
        }

        public void Commit()
        {
            // Does nothing outside a transaction, because each call there already closed its own
            // connection.
            if (!_bTrans || _dbBase == null) return;

            _dbBase.Commit();
            // The connection closes after commit, but _bTrans stays true, so the next Excute call
            // reconnects and starts a new transaction.
            _dbBase.Disconnect();
        }

        #region Property

        public IQueryFactory QueryFactory
        {
            get { return _qryFac; }
            set { _qryFac = value; }
        }

        /// <summary>
        /// Read only by the Excute overloads called with bParam true.
        /// </summary>
        public DbParamCollection Parameters
        {
            get { return _dbParams; }
            set { _dbParams = value; }
        }

        public DbDataTable ResultDt
        {
            get { return _rtnDt; }
            set { _rtnDt = value; }
        }

        public object ResultObj
        {
            get { return _rtnObj; }
            set { _rtnObj = value; }
        }

        public DbErrors ErrorCode
        {
            get
            {
                // Returns the DbErrors member only when _errCode equals one of its defined values;
                // any other code reads as None, while ErrorMessage still holds the text.
                Array _values = Enum.GetValues(typeof(DbErrors));
                foreach(DbErrors _value in _values)
                {
                    if(Convert.ToInt32(_value) == _errCode)
                        return (DbErrors)_errCode;
                }
                return DbErrors.None;
            }
        }

        public string ErrorMessage { get { return _errMsg; } }

        public int RowCount { get { return _rowCnt; } }

        #endregion
    }

    internal class SqlDbHelper : DbHelper
    {
        protected override void Setting(DbConnectInfo cInfo, IsDbTrans trs)
        {
            // The SQL Server subclass fills in the fields that DbHelper's Excute methods use;
            // IsDbTrans.Yes turns on transaction mode.
            _dbBase = new SqlDbBase();
            _qryFac = new SqlQueryFactory();
            _conStr = cInfo.GetConnectString();
            _bTrans = (trs == IsDbTrans.Yes ? true : false);
        }
    }
}
