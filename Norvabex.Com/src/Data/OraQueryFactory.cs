/*
 * Implements the query factory interface for Oracle; every builder, from select and paging to
 * insert, update, delete and the date-time query, returns an empty string whatever arguments it is
 * given.
 */
using System.Data.OracleClient;

namespace Norvabex.Com.Data
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly.
    /// </summary>
    class OraQueryFactory : IQueryFactory
    {
        #region 쿼리조각
        public string CreateQuery_Select(string[] table, string[] select, string where, string[] group, string[] order)
        {
            return "";
        }

        public string CreateQuery_Select_Count(string query)
        {
            return "";
        }

        public string CreateQuery_Select_Paging(string query, string order, int t_rowCnt, int rowCnt, int pageNo)
        {
            return "";
        }

        public string CreateQuery_Insert(string table, string[] insert, string insert2)
        {
            return "";
        }

        public string CreateQuery_Update(string table, string[] update, string update2, string where)
        {
            return "";
        }

        public string CreateQuery_Delete(string table, string where)
        {
            return "";
        }

        public string CreateQuery_DateTime()
        {
            return "";
        }

        #endregion
    }
}
