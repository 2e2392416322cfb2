/*
 * Runs SQL Server commands over one connection, one command and one data adapter, which Connect
 * creates and Disconnect releases. Every query uses that single command. The parameter overloads
 * load parameters through SetParameters, the base overloads set the text and execute, and a
 * finally block clears the parameters. Failures never throw to the caller; they come back as false
 * or null with errCode and errMsg filled in. ExcuteNonQuery wraps each statement in its own
 * transaction unless SetTransaction has already opened one, and in that case the caller must
 * Commit or Rollback.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Norvabex.Com.Data
{
    internal class SqlDbBase : IDbBase, IDisposable
    {
        /// <summary>
        /// These three are null until Connect succeeds, and the query methods use them without
        /// checking. Connect must therefore come before any query.
        /// </summary>
        private SqlConnection _sqlConnection;
        private SqlCommand _sqlCommand;
        private SqlDataAdapter _sqlDataAdapter;

        public SqlDbBase()
        {
            _sqlConnection = null;
            _sqlCommand = null;
            _sqlDataAdapter = null;
        }

        ~SqlDbBase()
        {
            Dispose();
        }

        /// <summary>
        /// Turns each DbParam into a SqlParameter on the shared command, replacing any parameters
        /// left from before. Null entries are skipped, and nothing happens when there is no
        /// command.
        /// </summary>
        private void SetParameters(DbParam[] parameters)
        {
            if (_sqlCommand != null)
            {
                _sqlCommand.Parameters.Clear();

                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i] != null)
                    {
                        SqlParameter parameter = new SqlParameter();
                        parameter.ParameterName = parameters[i].Name;
                        // A plain numeric cast, so the values of DbDataType's SQL entries must
                        // match SqlDbType for the right type to be sent.
                        parameter.SqlDbType = (SqlDbType)parameters[i].Type;
                        parameter.Direction = parameters[i].Direction;

                        // The replacement is written back into the caller's DbParam, not only into
                        // the SqlParameter.
                        if (parameters[i].Value == null)
                            parameters[i].Value = DBNull.Value;

                        // A value that is empty or only whitespace as text is replaced depending
                        // on its type. SQL_SmallMoney with "  " becomes 0, and SQL_Date with ""
                        // becomes DBNull. Blank values of any type not listed here are sent as the
                        // blank string.
                        if (parameters[i].Value != DBNull.Value
                            && Convert.ToString(parameters[i].Value).Trim() == "")
                        {
                            if (parameters[i].Type == DbDataType.ORA_IntervalYearToMonth
                                || parameters[i].Type == DbDataType.ORA_LongRaw
                                || parameters[i].Type == DbDataType.ORA_None
                                || parameters[i].Type == DbDataType.ORA_TimestampWithTZ
                                || parameters[i].Type == DbDataType.ORA_Cursor
                                || parameters[i].Type == DbDataType.ORA_DateTime
                                || parameters[i].Type == DbDataType.ORA_Number
                                || parameters[i].Type == DbDataType.ORA_RowId
                                || parameters[i].Type == DbDataType.SQL_SmallMoney)
                            {
                                parameters[i].Value = 0;
                            }
                            else if (parameters[i].Type == DbDataType.SQL_Date
                                || parameters[i].Type == DbDataType.ORA_Raw
                                || parameters[i].Type == DbDataType.ORA_Clob
                                || parameters[i].Type == DbDataType.SQL_DateTime2)
                            {
                                parameters[i].Value = DBNull.Value;
                            }
                        }

                        parameter.Value = parameters[i].Value;

                        _sqlCommand.Parameters.Add(parameter);
                    }
                }
            }
        }


        #region IDbBase Member

        public void Dispose()
        {
            Disconnect();
        }

        public bool Connect(string conStr, ref int errCode, ref string errMsg)
        {
             bool bool_YN;

            try
            {

                // Settings come from norvabex.ini in the current working directory. use_db_timeout
                // must be "true", in any letter case, for the timeout values below to be used.
                IniFile smcfg_iniFile = new IniFile(System.Environment.CurrentDirectory + "\\norvabex.ini");
                bool_YN = ((smcfg_iniFile.GetString("dbtimeout", "use_db_timeout", "false")).ToLower() == "true") ? true : false;

                // Connecting again first releases the old objects, which rolls back any
                // transaction still open.
                if (_sqlConnection != null)
                    Disconnect();

                // With timeouts on, ";Timeout=" plus connection_timeout is appended, so "Data
                // Source=x" becomes "Data Source=x;Timeout=15" when the key is missing.
                _sqlConnection = (bool_YN) ? 
                    new SqlConnection(conStr + ";Timeout=" + smcfg_iniFile.GetInt16("dbtimeout", "connection_timeout", 15)) :
                    new SqlConnection(conStr);

                _sqlCommand = _sqlConnection.CreateCommand();

                if (bool_YN)
                    _sqlCommand.CommandTimeout = smcfg_iniFile.GetInt16("dbtimeout", "command_timeout", 30);

                // The adapter is built on the shared command, so ExcuteQuery only has to set
                // CommandText before Fill.
                _sqlDataAdapter = new SqlDataAdapter(_sqlCommand);
                _sqlConnection.Open();

                return (_sqlConnection.State == ConnectionState.Open ? true : false);
            }
            catch (SqlException e)
            {
                // Only SqlException carries a server error number. The general catch below leaves
                // errCode as it was.
                errCode = e.Number;
                errMsg = e.Message;
                return false;
            }
            catch (Exception e)
            {
                errMsg = e.Message;
            }
            return false;
        }

        public void Disconnect()
        {
            if (_sqlDataAdapter != null)
            {
                _sqlDataAdapter.Dispose();
                _sqlDataAdapter = null;
            }

            if (_sqlCommand != null)
            {
                // A transaction that was never committed is rolled back before the command is
                // disposed, so its work is lost.
                if (_sqlCommand.Transaction != null)
                    Rollback();

                _sqlCommand.Dispose();
                _sqlCommand = null;
            }

            if (_sqlConnection != null)
            {
                try
                {
                    // Errors while closing are ignored so that dispose and the reset to null
                    // always happen.
                    _sqlConnection.Close();
                } catch {}
                finally
                {
                    _sqlConnection.Dispose();
                    _sqlConnection = null;
                }
            }
        }

        public DbDataTable ExcuteQuery(string query, ref int errCode, ref string errMsg)
        {
            try
            {
                _sqlCommand.CommandText = query;
                DbDataTable dt = new DbDataTable();
                _sqlDataAdapter.Fill(dt);

                return dt;
            }
            catch (SqlException e)
            {
                errCode = e.Number;
                errMsg = e.Message;
            }
            catch (Exception e)
            {
                errMsg = e.Message;
            }
            finally
            {
                // Runs even on failure, so parameters set for one call never carry over to the
                // next.
                _sqlCommand.Parameters.Clear();
            }

            return null;
        }

        public DbDataTable ExcuteQuery(string query, DbParam[] parameters, ref int errCode, ref string errMsg)
        {
            SetParameters(parameters);
            return ExcuteQuery(query, ref errCode, ref errMsg);
        }

        public object ExcuteScalar(string query, ref int errCode, ref string errMsg)
        {
            try
            {
                _sqlCommand.CommandText = query;
                object o = _sqlCommand.ExecuteScalar();

                // A DBNull result and an empty result set both come back as null, so the caller
                // cannot tell them apart. A caught error also returns null.
                if (o == null || Convert.IsDBNull(o))
                    o = null;

                return o;
            }
            catch (SqlException e)
            {
                errCode = e.Number;
                errMsg = e.Message;
            }
            catch (Exception e)
            {
                errMsg = e.Message;
            }
            finally
            {
                _sqlCommand.Parameters.Clear();
            }

            return null;
        }

        public object ExcuteScalar(string query, DbParam[] parameters, ref int errCode, ref string errMsg)
        {
            SetParameters(parameters);
            return ExcuteScalar(query, ref errCode, ref errMsg);
        }

        public bool ExcuteNonQuery(string query, ref int rows, ref int errCode, ref string errMsg)
        {
            // Decides who owns the transaction: an existing one belongs to the caller, otherwise
            // this method opens its own.
            bool bTrans = (_sqlCommand.Transaction == null ? false : true);

            try
            {
                _sqlCommand.CommandText = query;

                if (bTrans == false)
                {
                    // If the transaction cannot begin, the call returns false without executing,
                    // and rows is left unchanged.
                    if (SetTransaction(ref errCode, ref errMsg) == false)
                        return false;

                    rows = _sqlCommand.ExecuteNonQuery();
                    // Committing right away makes each call atomic on its own. A Commit exception
                    // lands in the catch below and triggers a rollback.
                    Commit();
                }
                else
                {
                    rows = _sqlCommand.ExecuteNonQuery();
                }

                return true;
            }
            catch (SqlException e)
            {
                // Only a transaction this method opened is rolled back. The caller's transaction
                // is left for the caller to end.
                if (bTrans == false)
                    Rollback();

                errCode = e.Number;
                errMsg = e.Message;
            }
            catch(Exception e)
            {
                if (bTrans == false)
                    Rollback();

                errMsg = e.Message;
            }
            finally
            {
                _sqlCommand.Parameters.Clear();
            }

            return false;
        }

        public bool ExcuteNonQuery(string query, DbParam[] parameters, ref int rows, ref int errCode, ref string errMsg)
        {
            SetParameters(parameters);
            return ExcuteNonQuery(query, ref rows, ref errCode, ref errMsg);
        }

        /// <summary>
        /// The type stays on the shared command for every later call until it is set again.
        /// </summary>
        public void SetCommandType(CommandType cmdType)
        {
            if (_sqlCommand != null)
                _sqlCommand.CommandType = cmdType;
        }

        public bool SetTransaction(ref int errCode, ref string errMsg)
        {
            // Returns false without setting errCode or errMsg when there is no open connection.
            if (_sqlConnection == null || _sqlConnection.State != ConnectionState.Open)
                return false;

            try
            {
                // ReadCommitted isolation. The transaction is attached to the shared command, so
                // every later statement runs inside it until Commit or Rollback.
                SqlTransaction sqlTran = _sqlConnection.BeginTransaction(IsolationLevel.ReadCommitted);
                _sqlCommand.Transaction = sqlTran;
                return true;
            }
            catch (SqlException e)
            {
                errCode = e.Number;
                errMsg = e.Message;
            }
            catch (Exception e)
            {
                errMsg = e.Message;
            }

            return false;
        }

        public void Commit()
        {
            // Does nothing without an open connection or a pending transaction. Unlike Rollback,
            // errors from the commit itself are not caught here.
            if (_sqlConnection == null || _sqlConnection.State != ConnectionState.Open)
                return;

            if (_sqlCommand == null || _sqlCommand.Transaction == null)
                return;

            SqlTransaction t = _sqlCommand.Transaction;
            if (t != null)
                t.Commit();
        }

        public void Rollback()
        {
            if (_sqlConnection == null || _sqlConnection.State != ConnectionState.Open)
                return;

            if (_sqlCommand == null || _sqlCommand.Transaction == null)
                return;

            // Rollback errors are swallowed so that Disconnect and the error paths in
            // ExcuteNonQuery can always carry on.
            try
            {
                SqlTransaction t = _sqlCommand.Transaction;
                if (t != null)
                    t.Rollback();
            }
            catch { }
        }

        public ConnectionState ConnectState
        {
            get
            {
                // Reports Closed both before the first Connect and after Disconnect.
                if (_sqlConnection == null)
                    return ConnectionState.Closed;
                else
                    return _sqlConnection.State;
            }
        }
        #endregion //IDbBase Member
    }
}
