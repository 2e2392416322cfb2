/*
 * Holds a type, an object instance and a flag, each behind a plain read-write property; the
 * constructor starts with both references null and the flag false, and nothing here checks them.
 */
using System;

namespace Asp2
{
    internal class WebServiceObj
    {
        private Type _wsType;
        private object _wsObj;
        private bool _binding;

        public WebServiceObj()
        {
            _wsType = null;
            _wsObj = null;
            _binding = false;
        }

        public Type WsType
        {
            get { return _wsType; }
            set { _wsType = value; }
        }

        public object WsObj
        {
            get { return _wsObj; }
            set { _wsObj = value; }
        }

        public bool Binding
        {
            get { return _binding; }
            set { _binding = value; }
        }
    }
}
