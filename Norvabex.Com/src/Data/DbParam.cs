/*
 * Holds one database parameter as a name, a DbDataType, a ParameterDirection and a value, with
 * constructors that fill in whatever is not given. Every constructor except the four-argument one
 * sets the direction to Input. Those without a value argument start the value at DBNull.Value
 * rather than null.
 */
using System;
using System.Data;

namespace Norvabex.Com.Data
{
    /// <summary>
    /// DB Parameter 클래스
    /// </summary>
    public class DbParam
    {
        #region ○○○ 필드 ○○○

        private string _name; //파라미터명
        private object _value; //데이타
        private DbDataType _type; //데이타타입
        private ParameterDirection _direction; //파라미터방향

        #endregion

        #region ○○○ 생성자 및 소멸자 ○○○

        /// <summary>
        /// DbParameter 객체를 생성하고 초기화합니다.
        /// </summary>
        public DbParam()
        {
            // Leaves Name empty and Type at DbDataType.None until they are set through the
            // properties.
            _name = "";
            _value = DBNull.Value;
            _type = DbDataType.None;
            _direction = ParameterDirection.Input;
        }

        public DbParam(string name, DbDataType type)
        {
            _name = name;
            _type = type;
            _direction = ParameterDirection.Input;
            _value = DBNull.Value;
        }

        /// <summary>
        /// The value is stored as given, so a null passed here stays null and is not turned into
        /// DBNull.Value.
        /// </summary>
        public DbParam(string name, DbDataType type, object value)
        {
            _name = name;
            _type = type;
            _direction = ParameterDirection.Input;
            _value = value;
        }

        /// <summary>
        /// The only constructor that takes a direction, such as Output, InputOutput or ReturnValue.
        /// </summary>
        public DbParam(string name, DbDataType type, ParameterDirection direction, object value)
        {
            _name = name;
            _type = type;
            _direction = direction;
            _value = value;
        }

        #endregion

        #region ○○○ 프러퍼티 ○○○

        /// <summary>
        /// 파라메터(컬럼)명
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 파라메터(컬럼) 데이타 타입
        /// </summary>
        public DbDataType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// 파라메터방향
        /// </summary>
        public ParameterDirection Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
        /// <summary>
        /// 파라메터(컬럼) 데이타 값
        /// </summary>
        public object Value
        {
            // Value is not checked against Type, so any object can be stored.
            get { return _value; }
            set { _value = value; }
        }

        #endregion
    }
}
