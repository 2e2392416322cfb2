/*
 * Wraps a single Oracle connection that runs queries, scalar reads and updates, and reports
 * failures through ref error code and message arguments instead of throwing. Connect builds the
 * connection, one command and an adapter bound to that command. Every later call reuses that same
 * command, so its text, command type, parameters and transaction carry over from one call to the
 * next. Parameterised overloads first load the command's parameter list through SetParameters,
 * then call the plain overload, whose finally block clears the list. Updates commit on their own
 * unless SetTransaction has opened a transaction, which the caller then ends with Commit or
 * Rollback.
 */
using System;
using System.Data;
using System.Data.OracleClient;

namespace Norvabex.Com.Data
{
    //
    // Class that allows to control an Oracle data base.
    //
    internal class OraDbBase : IDbBase, IDisposable
    {
        /// <summary>
        /// Replaced on each Connect and set back to null by Disconnect; ConnectState reads it to
        /// report Closed when it is null.
        /// </summary>
        private OracleConnection _oraConnection;
        /// <summary>
        /// Shared by every execute method; its Transaction property is how ExcuteNonQuery tells
        /// whether a caller-opened transaction is active.
        /// </summary>
        private OracleCommand _oraCommand;
        /// <summary>
        /// Built over _oraCommand, so Fill runs whatever text and parameters the shared command
        /// holds at that moment.
        /// </summary>
        private OracleDataAdapter _oraDataAdapter;

        //
        // Constructor
        //
        public OraDbBase()
        {
            // Nothing is opened here; the query, scalar and update methods expect Connect to have
            // succeeded first.
            this._oraConnection = null;
            this._oraCommand = null;
            this._oraDataAdapter = null;
        }

        //
        // Destructor
        //
        ~OraDbBase()
        {
            // Lets the finalizer disconnect when Dispose was never called; because Disconnect
            // nulls each field, a pass after an explicit Dispose does nothing.
            this.Dispose();
        }

        //
        // Sets the parameters for the query
        //
        private void SetParameters(DbParam[] parameters)
        {
            // chequear conexion
            if (this._oraCommand == null) return;

            // eliminar parametros anteriores
            this._oraCommand.Parameters.Clear();

            // Binds parameters by ParameterName, and null entries in the array are skipped. The
            // array itself must not be null because its Length is read.
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i] != null)
                {
                    // crear parametros
                    OracleParameter oraParam = new OracleParameter();
                    oraParam.ParameterName = parameters[i].Name;
                    // This cast only gives the right Oracle type while DbDataType's integer values
                    // line up with OracleType's members.
                    oraParam.OracleType = (OracleType)((int)parameters[i].Type);
                    oraParam.Direction = parameters[i].Direction;
                    // This writes back into the caller's DbParam, so after the call a null Value
                    // reads as DBNull.Value.
                    if (parameters[i].Value == null) parameters[i].Value = System.DBNull.Value;
                    // colocar valor por defecto
                    if (parameters[i].Value != System.DBNull.Value && System.Convert.ToString(parameters[i].Value).Trim() == "")
                    {
                        // A value that is blank after trimming gets a default by type: numeric
                        // types become 0 and date or timestamp types become DBNull. Any other type
                        // keeps the blank string. For example, ORA_Int32 with "  " is sent as 0
                        // and ORA_DateTime with "" is sent as NULL. The caller's DbParam is
                        // changed as well.
                        if (parameters[i].Type == DbDataType.ORA_Number ||
                           parameters[i].Type == DbDataType.ORA_Int32 ||
                           parameters[i].Type == DbDataType.ORA_Int16 ||
                           parameters[i].Type == DbDataType.ORA_Double ||
                           parameters[i].Type == DbDataType.ORA_Float ||
                           parameters[i].Type == DbDataType.ORA_UInt16 ||
                           parameters[i].Type == DbDataType.ORA_UInt32)
                        {
                            parameters[i].Value = 0;
                        }
                        else if (parameters[i].Type == DbDataType.ORA_DateTime || parameters[i].Type == DbDataType.ORA_Timestamp)
                        {
                            parameters[i].Value = System.DBNull.Value;
                        }
                    }
                    // This runs after the substitutions so the Oracle parameter receives the
                    // adjusted value.
                    oraParam.Value = parameters[i].Value;
                    // agregar parametro
                    this._oraCommand.Parameters.Add(oraParam);
                }
            }
        }


        //
        // Public Methods
        //

        //
        // Disposes the data object
        //
        public void Dispose()
        {
            // desconectar de la base de datos
            this.Disconnect();
        }

        //
        // Connects to the data base
        //
        public bool Connect(string conStr, ref int errCode, ref string errMsg)
        {
            // Any existing connection is torn down first, including a rollback of its open
            // transaction, so calling Connect twice leaves one live connection.
            try
            {
                // si la conexion esta abierta desconectar de la base
                // de datos
                if (this._oraConnection != null) this.Disconnect();
                // crear nueva conexion
                this._oraConnection = new OracleConnection(conStr);
                // crear comando
                this._oraCommand = this._oraConnection.CreateCommand();
                // crear adaptador del stored
                this._oraDataAdapter = new OracleDataAdapter(this._oraCommand);
                // connect to data base.
                this._oraConnection.Open();
                // Returns true only when the connection actually reports Open.
                return (this._oraConnection.State == System.Data.ConnectionState.Open);
            }
            catch (OracleException oraex)
            {
                // No return here, so control falls through to the final return false with both the
                // code and the message filled in.
                errCode = oraex.Code;
                errMsg = oraex.Message;
            }
            catch (Exception ex)
            {
                // Non-Oracle failures fill only errMsg and leave errCode at whatever the caller
                // passed in.
                errMsg = ex.Message;
                return (false);
            }

            return (false);
        }

        //
        // Disconnects from the data base
        //
        public void Disconnect()
        {
            // Resources are released in the order adapter, command, connection. The command's
            // transaction is rolled back while the connection is still open, because Rollback does
            // nothing once the connection is closed.
            if (this._oraDataAdapter != null)
            {
                this._oraDataAdapter.Dispose();
                this._oraDataAdapter = null;
            }
            if (this._oraCommand != null)
            {
                // Uncommitted work from SetTransaction is discarded rather than committed when
                // disconnecting.
                if (this._oraCommand.Transaction != null) this.Rollback();
                this._oraCommand.Dispose();
                this._oraCommand = null;
            }
            if (this._oraConnection != null)
            {
                // Errors from Close are swallowed, so Dispose and the nulling in finally always
                // run and the instance can be connected again.
                try
                {
                    this._oraConnection.Close();
                }
                catch
                {
                }
                finally
                {
                    this._oraConnection.Dispose();
                    this._oraConnection = null;
                }
            }
        }

        //
        // Executes query without parameters
        //
        public DbDataTable ExcuteQuery(string query, ref int errCode, ref string errMsg)
        {
            // Returns a new filled table on success, and a query with no rows gives an empty table
            // rather than null. Null means failure, with details in errCode and errMsg.
            DbDataTable dt = null;
            
            try
            {
                // establecer query
                this._oraCommand.CommandText = query;
                // rellenar
                dt = new DbDataTable();
                this._oraDataAdapter.Fill(dt);
                return (dt);
            }
            catch (OracleException oraex)
            {
                errCode = oraex.Code;
                errMsg = oraex.Message;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {
                // eliminar parametros del comando
                this._oraCommand.Parameters.Clear();
            }
            // This is reached only after a caught exception. The finally block has already cleared
            // any parameters set by the overload, so the next call starts with none.
            return (null);
        }

        //
        // Executes query with parameters
        //
        public DbDataTable ExcuteQuery(string query, DbParam[] parameters, ref int errCode, ref string errMsg)
        {
            // establecer parametros
            this.SetParameters(parameters);
            // ejecutar query
            return (this.ExcuteQuery(query, ref errCode, ref errMsg));
        }

        //
        // Executes the query and returns a scalar data.
        //
        public object ExcuteScalar(string query, ref int errCode, ref string errMsg)
        {
            // Reads the first column of the first row through the shared command.
            object val = null;
            try
            {
                // establecer query
                this._oraCommand.CommandText = query;
                // obtener primer campo
                val = this._oraCommand.ExecuteScalar();
                // sanitizar el valor
                if (val == null || Convert.IsDBNull(val)) 
                    val = null;
                // Returns null both for no row and for a database NULL, and also after an
                // exception, in which case errMsg is filled as well.
                return (val);
            }
            catch (OracleException oraex)
            {
                errCode = oraex.Code;
                errMsg = oraex.Message;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {
                // eliminar parametros del comando
                this._oraCommand.Parameters.Clear();
            }
            return (null);
        }

        //
        // Executes the query and returns a scalar data.
        //
        public object ExcuteScalar(string query, DbParam[] parameters, ref int errCode, ref string errMsg)
        {
            // establecer parametros
            this.SetParameters(parameters);
            // ejecutar query
            return (this.ExcuteScalar(query, ref errCode, ref errMsg));
        }

        //
        // Executes query that does not return any value.
        //
        public bool ExcuteNonQuery(string query, ref int rows, ref int errCode, ref string errMsg)
        {
            // Captured before the try so the catch blocks know whether the transaction belongs to
            // this call or to the caller.
            bool bModeTran = (this._oraCommand.Transaction != null);
            try
            {
                // establecer query
                this._oraCommand.CommandText = query;
                // With no caller transaction, the statement is wrapped in its own begin, execute,
                // commit. For example, two calls without SetTransaction commit separately; after
                // SetTransaction both join one transaction until the caller runs Commit or
                // Rollback.
                if (bModeTran == false)
                {
                    // establecer transaccion
                    if (this.SetTransaction(ref errCode, ref errMsg) == false)
                        return (false);
                    // ejecutar
                    rows = this._oraCommand.ExecuteNonQuery();
                    // confirmar los cambios
                    this.Commit();
                }
                else
                {
                    // ejecutar
                    rows = this._oraCommand.ExecuteNonQuery();
                }
                // rows holds the affected-row count that ExecuteNonQuery reported.
                return (true);
            }
            catch (OracleException oraex)
            {
                // Only a transaction opened by this call is rolled back; a caller's transaction
                // stays open for the caller to end.
                if (bModeTran == false) this.Rollback();
                errCode = oraex.Code;
                errMsg = oraex.Message;
            }
            catch (Exception ex)
            {
                if (bModeTran == false) this.Rollback();
                errMsg = ex.Message;
            }
            finally
            {
                // eliminar parametros del comando
                this._oraCommand.Parameters.Clear();
            }
            // rows is left unchanged on every failure path, including when SetTransaction fails
            // before execution.
            return (false);
        }

        //
        // Executes query that does not return any value.
        //
        public bool ExcuteNonQuery(string query, DbParam[] parameters, ref int rows, ref int errCode, ref string errMsg)
        {
            // establecer parametros
            this.SetParameters(parameters);
            // ejecutar query
            return (this.ExcuteNonQuery(query, ref rows, ref errCode, ref errMsg));
        }

        //
        // Sets the command type that is currently being used
        //
        public void SetCommandType(CommandType cmdType)
        {
            // chequear conexion
            if (this._oraCommand == null) return;
            // colocar parametro
            this._oraCommand.CommandType = cmdType;
        }

        //
        // Sets transactions to true. Allows to execute tasks and commit or rollback at the end.
        //
        public bool SetTransaction(ref int errCode, ref string errMsg)
        {
            // chequear conexion
            if (this._oraConnection == null || this._oraConnection.State != System.Data.ConnectionState.Open)
                return (false);

            // If the connection is missing or not open, false is returned above without touching
            // errCode or errMsg.
            try
            {
                // Uses ReadCommitted, and attaching the transaction to the shared command makes
                // every later execute call run inside it.
                OracleTransaction oraTran = this._oraConnection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                this._oraCommand.Transaction = oraTran;
                return (true);
            }
            catch (OracleException oraex)
            {
                errCode = oraex.Code;
                errMsg = oraex.Message;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }

            return (false);
        }

        //
        // Commit the database changhes
        //
        public void Commit()
        {
            // chequear conexion
            if (this._oraConnection == null || this._oraConnection.State != System.Data.ConnectionState.Open)
                return;
            // With no open connection or no transaction this returns quietly, so calling Commit
            // without SetTransaction is harmless.
            if (this._oraCommand == null || this._oraCommand.Transaction == null)
                return;
            // ejecutar commit
            this._oraCommand.Transaction.Commit();
        }

        //
        // Rollback the database changes
        //
        public void Rollback()
        {
            // chequear conexion
            if (this._oraConnection == null || this._oraConnection.State != System.Data.ConnectionState.Open)
                return;
            // Like Commit, this is a quiet no-op without an open connection or an active
            // transaction; Disconnect and ExcuteNonQuery rely on that.
            if (this._oraCommand == null || this._oraCommand.Transaction == null)
                return;
            // executar rollback
            this._oraCommand.Transaction.Rollback();
        }

        //
        // Connection state. (Public property)
        //
        public ConnectionState ConnectState
        { 
            get 
            {
                // Reports Closed before the first Connect and after Disconnect, since both leave
                // the field null.
                if (this._oraConnection == null)
                    return ConnectionState.Closed;
                else
                    return this._oraConnection.State;
            }
        }
    }
}
