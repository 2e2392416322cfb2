/*
 * Builds SQL text for IQueryFactory. Only the count helper produces output; every other method
 * returns string.Empty whatever its arguments.
 */
namespace Norvabex.Com.Data
{
    /// <summary>
    /// Sql 질의문 생성기 
    /// </summary>
    internal class SqlQueryFactory : IQueryFactory
    {
        public string CreateQuery_Select(string[] table, string[] select, string where, string[] group, string[] order)
        {
            return string.Empty;
        }

        public string CreateQuery_Select_Count(string query)
        {
            // Wraps the given query as a derived table aliased A, so "select * from T" becomes
            // "select count(*) from (select * from T) A". The text is concatenated as given, and a
            // null query yields "select count(*) from () A".
            return "select count(*) from (" + query + ") A";
        }

        public string CreateQuery_Select_Paging(string query, string order, int t_rowCnt, int rowCnt, int pageNo)
        {
            return string.Empty;
        }

        public string CreateQuery_Insert(string table, string[] insert, string insert2)
        {
            return string.Empty;
        }

        public string CreateQuery_Update(string table, string[] update, string update2, string where)
        {
            return string.Empty;
        }

        public string CreateQuery_Delete(string table, string where)
        {
            return string.Empty;
        }

        public string CreateQuery_DateTime()
        {
            return string.Empty;
        }
    }
}
