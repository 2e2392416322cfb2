/*
 * Extends DataTable with two indexers that read a cell by row and column and replace a missing
 * value with a neutral one. It also adds CopyTo, which rebuilds another table's columns and rows
 * from this one. The index-based indexer resolves the column name and defers to the name-based
 * one, so both share the same null handling.
 */
using System;
using System.Data;

namespace Norvabex.Com.Data
{
    /// <summary>
    /// DataTable 확장
    /// </summary>
    public class DbDataTable : DataTable
    {
        #region ○○○ 클래스 프라퍼티 ○○○

        /// <summary>
        /// 데이타 프라퍼티(NULL 값을 처리한다.)
        /// </summary>
        /// <param name="rowIndex">기준 Row</param>
        /// <param name="columnName">기준 컬럼</param>
        /// <returns></returns>
        public object this[int rowIndex, string columnName]
        {
            get
            {
                object value = this.Rows[rowIndex][columnName];
                // A null or DBNull cell in an Int16, Int32, Int64, decimal, Single or double
                // column reads as a boxed 0 of the column's own type. Every other column type,
                // such as DateTime, bool or byte, reads as an empty string.
                if (value == null || value == DBNull.Value)
                {
                    System.Type type = this.Columns[columnName].DataType;
                    if (type == typeof(Int16) || type == typeof(Int32) || type == typeof(Int64) || type == typeof(decimal) || type == typeof(Single) || type == typeof(double))
                    {
                        return Convert.ChangeType(0, type);
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return this.Rows[rowIndex][columnName];
                }
            }
            // Writes go straight to the row with no null handling of their own.
            set { this.Rows[rowIndex][columnName] = value; }
        }

        /// <summary>
        /// 데이타 프라퍼티(NULL 값을 처리한다.)
        /// </summary>
        /// <param name="rowIndex">기준 Row</param>
        /// <param name="columnIndex">기준 컬럼</param>
        /// <returns></returns>
        public object this[int rowIndex, int columnIndex]
        {
            get { return this[rowIndex, this.Columns[columnIndex].ColumnName]; }
            set { this.Rows[rowIndex][columnIndex] = value; }
        }

        #endregion

        #region ○○○ 클래스 메소드 ○○○

        /// <summary>
        /// DataColumn을 포함한 Data를 다른 Table로 복사한다.
        /// </summary>
        /// <param name="dt"></param>
        public void CopyTo(DataTable dt)
        {
            // Rows are cleared before columns and then the table name is copied, so anything
            // already in dt is lost; a null dt throws at this first line.
            dt.Rows.Clear();
            dt.Columns.Clear();
            dt.TableName = this.TableName;

            foreach (DataColumn col in this.Columns)
            {
                // Only name, data type and expression are carried over; constraints, keys, default
                // values and AllowDBNull are not copied.
                dt.Columns.Add(col.ColumnName, col.DataType, col.Expression);
            }

            foreach (DataRow row in this.Rows)
            {
                DataRow dr = dt.NewRow();
                foreach (DataColumn col in this.Columns)
                {
                    // Cells are copied by column name, one row at a time, in the source's row
                    // order.
                    dr[col.ColumnName] = row[col.ColumnName];
                }
                dt.Rows.Add(dr);
            }
        }

        #endregion
    }
}
