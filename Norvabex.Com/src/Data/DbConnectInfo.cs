/*
 * Holds the settings for one database connection and turns them into a connection string for
 * either Oracle or SQL Server. GetConnectString reads the fields at call time, so changes made
 * through the setters show up in the next string it builds.
 */
using System;

namespace Norvabex.Com.Data
{
    public class DbConnectInfo
    {
        #region "DbConnectInfo field"

        private DBMSType _dbType;      // DBMS Type(Oracle,Ms-Sql...)
        private string _dataSource;    // Data Source (Oracle)
        private string _server;        // Server (Ms-Sql)
        private string _database;      // Database(Ms-Sql)
        private string _userId;        // UserId
        private string _password;      // Password
        #endregion
        /// <summary>
        /// Takes the Oracle and the SQL Server settings together, because GetConnectString only
        /// reads the ones that belong to the chosen type.
        /// </summary>
        public DbConnectInfo(DBMSType dbType, string dataSource, string server,
                                               string database, string userId, string password)
        {
            _dbType = dbType;
            _dataSource = dataSource;
            _server = server;
            _database = database;
            _userId = userId;
            _password = password;
        }

        /// <summary>
        /// 接続文字列を返します。
        /// </summary>
        public string GetConnectString()
        {
            // Stays empty for any DBMSType other than Oracle or MsSql, so an unhandled type gives
            // an empty string, not an exception.
            string ConnectString = "";
            if (_dbType == DBMSType.Oracle)  // Oracleの時
            {
                // The Oracle form uses only _dataSource and the credentials, and ignores _server
                // and _database.
                ConnectString = String.Format("Data Source={0};User ID={1};Password={2}", _dataSource, _userId, _password);
            }
            else if (_dbType == DBMSType.MsSql)   // Ms-Sqlの時
            {
                // The SQL Server form uses _server and _database, and ignores _dataSource.
                ConnectString = String.Format("Server={0};Database={1};User ID={2};Password={3}", _server, _database, _userId, _password);
            }
            return ConnectString;
        }

        public DBMSType DbmsType
        {
            get { return _dbType; }
            set { _dbType = value; }
        }

        public string DataSource
        {
            get { return _dataSource; }
            set{ _dataSource = value; }
        }

        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }

        public string Database
        {
            get { return _database; }
            set { _database = value; }
        }

        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }


        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
    }


}
