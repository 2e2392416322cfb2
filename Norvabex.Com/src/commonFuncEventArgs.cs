/*
 * Carries a code, an auxiliary code and a value of any type in an event. Both codes default to
 * empty strings and the value to null, and all three can still be set after construction.
 */
using System;

namespace Norvabex.Com
{
	public class CommonFuncEventArgs : EventArgs
{
		private string _code		= "";
		private string _auxCode		= "";
		private object _value		= null;


		public CommonFuncEventArgs() : base()
	{
		}


		public CommonFuncEventArgs(string code, string auxCode, object value) : base ()
		{
			_code		= code;
			_auxCode	= auxCode;
			_value		= value;
	}


		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}


		public string AuxCode
		{
			get { return _auxCode; }
			set { _auxCode = value; }
		}


		public object Value
		{
			get { return _value; }
			set { _value = value; }
		}
	}
}
