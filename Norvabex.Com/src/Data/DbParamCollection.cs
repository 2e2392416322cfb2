/*
 * Holds an ordered list of DbParam objects that callers build up and hand to the database helpers
 * as an array. SetParam replaces the whole list and SetValue then fills the values by position, so
 * parameters must be set first and values passed in the same order.
 */
using System;
using System.Collections.Generic;

namespace Norvabex.Com.Data
{
    /// <summary>
    /// Db Parameter를 관리할 수 있는 Collecton Class
    /// </summary>
    public class DbParamCollection
    {
        private List<DbParam> _params;

        /// <summary>
        /// DbParamCollection 생성자
        /// </summary>
        public DbParamCollection() 
        {
            _params = new List<DbParam>();
        }

        /// <summary>
        /// DbParam을 추가
        /// </summary>
        /// <param name="item">추가하려는 Parameter</param>
        public void Add(DbParam item) 
        {
            _params.Add(item);
        }

        /// <summary>
        /// DbParam을 삭제
        /// </summary>
        /// <param name="item">삭제하려는 Parameter</param>
        public void Remove(DbParam item) 
        {
            _params.Remove(item);
        }

        /// <summary>
        /// 해당 Index에 해당하는 DbParam을 삭제
        /// </summary>
        /// <param name="index">Collection index</param>
        public void RemoveAt(int index) 
        {
            _params.RemoveAt(index);
        }

        /// <summary>
        /// DbParam(s)로 Collection 구성
        /// </summary>
        /// <param name="dbParams">Set하려는 Parameter</param>
        public void SetParam(params DbParam[] dbParams)
        {
            // Clearing first makes SetParam a replacement rather than an append. A null argument
            // leaves the collection empty.
            _params.Clear(); // init..

            if (dbParams != null) {
                for (int i = 0; i < dbParams.Length; i++)
                {
                    _params.Add(dbParams[i]);
                }
            }
        }
        
        /// <summary>
        /// Value(s)만 Collection 구성
        /// </summary>
        /// <param name="objs">Set하려는 Parameter의 Value Array</param>
        /// <example>
        /// DbParamCollection parms = new DbParamCollection();
        /// parms.SetParam(new DbParam("CODE", DbDataType.ORA_String),
        ///                new DbParam("CODE_NM", DbDataType.ORA_ANSI_String));
        /// parms.SetValue("0001", "test");
        /// </example>
        /// <seealso cref="DbParam"/>
        public void SetValue(params object[] objs)
        {
            if (objs != null) {
                for (int i = 0; i < objs.Length; i++) {
                    // Values are matched to parameters by index only. With two parameters,
                    // SetValue("0001") sets only the first and leaves the second unchanged.
                    // Passing more values than there are parameters throws
                    // ArgumentOutOfRangeException.
                    _params[i].Value = objs[i];
                }
            }
        }

        /// <summary>
        /// DbParam Collection을 DbParam Array로 변경
        /// </summary>
        /// <returns>DbParam[]</returns>
        public DbParam[] ToArray()
        {
            // The array is new, but it holds the same DbParam objects. Changes a helper makes to
            // their Value, such as SqlDbBase.SetParameters replacing null with DBNull, are
            // therefore also seen through this collection.
            return _params.ToArray();
        }

        /// <summary>
        /// DbParam Collection 초기화
        /// </summary>
        public void Clear()
        {
            _params.Clear();
        }

        /// <summary>
        /// DbParam Collection의 Parameter 수
        /// </summary>
        public int Count 
        {
            get { return _params.Count; }
        }
    }
}
