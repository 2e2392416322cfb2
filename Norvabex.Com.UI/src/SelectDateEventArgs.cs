/*
 * Event data that carries the start and end of a chosen date range as strings, set at construction
 * and read-only afterwards.
 */
using System;

namespace Norvabex.Com.UI
{
	public class SelectDateEventArgs : EventArgs 
	{
		private readonly string dateStart;  
		private readonly string dateEnd; 

		public SelectDateEventArgs(string dateStart , string dateEnd) 
		{
			this.dateStart = dateStart;
			this.dateEnd = dateEnd;
		}

		public string DateStart 
		{
			get{return this.dateStart;}
		}

		public string DateEnd
		{
			get {return this.dateEnd;}
		}
	}
}
