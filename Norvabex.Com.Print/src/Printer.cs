/*
 * Loads a terminal's printer rows from krpos_base_printer into a dictionary keyed by printer code
 * and works out how each printer is reached. Each Printers constructor first fixes the wanted
 * codes in _prtNoList, either given directly or looked up by print type through DefaultPrinterNo.
 * SetPrinterList then reads those rows, fills a Printer for each and passes it through
 * SetPrinterEnv, which picks the connection type, port, baud rate and driver from the description
 * and port text. _posName must be set before either query runs, because both filter on it.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Norvabex.Com.IO;
using Norvabex.Com.Data;

namespace Norvabex.Com.Print {
	/// <summary>
	/// Settings for one printer; the field initializers are the values a printer keeps when neither
	/// the loader nor SetPrinterEnv overwrites them.
	/// </summary>
	public class Printer {
		public int ID;
		public string Name = "";
		public PrinterConnectTypeEnum Connect = PrinterConnectTypeEnum.Driver;
		public string Port = "";
		public BaudRate Buadrate = BaudRate._9600;
		public PrintTypeEnum Type = PrintTypeEnum.Receipt;
		public bool Rotate = false;
		public bool Bell = false;
		public int Width = 42;
		public PrinterDriverEnum Driver = PrinterDriverEnum._88;
		public IntPtr Handle = IntPtr.Zero;
		public int Alt_ID = 0;
		public string Desc = "";
		public int Cutline = 0;
		public string ServerIP = "127.0.0.1";
		public int ServerPort = 1234;
		public string PreviewFilename = "";
	}
	public class Printers : Dictionary<int, Printer> {
		public Printers(string posName) {
			_posName = posName;
			// None adds no "top 1" to the lookup, so every matching printer code of the terminal
			// is loaded, not just the lowest.
			_prtNoList = this.DefaultPrinterNo(PrintTypeEnum.None);
			this.SetPrinterList();
		}
		public Printers(string posName, params int[] prtNo) {
			_posName = posName;
			_prtNoList = new PrinterNoList(prtNo);
			this.SetPrinterList();
		}
		public Printers(string posName, string prtNoSet) {
			_posName = posName;
			_prtNoList = new PrinterNoList(prtNoSet);
			this.SetPrinterList();
		}
		public Printers(string posName, PrintTypeEnum prtType) {
			_posName = posName;
			// Credit slips go to the receipt printer and Wait/Etc output to the report printer; if
			// the terminal has no printer of the chosen type, the receipt printer lookup is used
			// instead.
			switch (prtType) {
			case PrintTypeEnum.Credit : _prtNoList = this.DefaultPrinterNo(PrintTypeEnum.Receipt); break;
			case PrintTypeEnum.None   : _prtNoList = this.DefaultPrinterNo(PrintTypeEnum.None); break;
			case PrintTypeEnum.Wait   :
			case PrintTypeEnum.Etc    : _prtNoList = this.DefaultPrinterNo(PrintTypeEnum.Report); break;
			default                   : _prtNoList = this.DefaultPrinterNo(prtType); break;
			}
			if(_prtNoList.Count == 0) _prtNoList = this.DefaultPrinterNo(PrintTypeEnum.Receipt);
			this.SetPrinterList();
		}
		/// <summary>
		/// Wraps one already built printer without touching the database; its Desc and Port are
		/// normalized in place first, and _posName stays empty.
		/// </summary>
		public Printers(Printer printer) {
			this.SetPrinterEnv(printer);
			this._prtNoList = new PrinterNoList(printer.ID);
			this.Add(printer.ID, printer);
		}
		public int PrinterNo {
			get { return _prtNoList.PrinterNo; }
			set { _prtNoList.PrinterNo = value; }
		}
		public PrinterNoList PrinterNoList {
			get { return _prtNoList; }
			set { _prtNoList = value; }
		}
		public int FirstID {
			get { return _prtNoList[0];}
		}
		public int Index(int id) {
			return _prtNoList.IndexOf(id);
		}
		#region private method
		private void SetPrinterEnv(Printer printer) {
			string m_sb;
			int    iReceiverNo;
			
			string portName = printer.Port.Trim();
			
			switch (printer.Desc.ToUpper()) {
			case "PPS":
				printer.Connect = PrinterConnectTypeEnum.Server;
				printer.Driver  = PrinterDriverEnum._PPS;
				if(portName.Contains(":")) {
					iReceiverNo = Util.ToInteger(Util.Piece(portName, ':', 0));
					if(iReceiverNo==0) iReceiverNo = 1;
					printer.Port = Util.Piece(portName, ':', 1);
					if (AppDefine.PosConfig.printerSever.Count>0) {
						printer.ServerIP   = Util.Piece(AppDefine.PosConfig.printerSever[iReceiverNo], ':', 0);
						printer.ServerPort = Util.ToInteger(Util.Piece(AppDefine.PosConfig.printerSever[iReceiverNo], ':', 1));
						if(!Util.isIPAddress(printer.ServerIP)) printer.ServerIP = Util.HostToIPAddress(printer.ServerIP, printer.ServerPort);
						if(printer.ServerIP != "") {
							AppDefine.PosConfig.printerSever[iReceiverNo] = printer.ServerIP+":"+printer.ServerPort;
						}
					}
				}
				break;
			case "HTML":
				printer.Connect = PrinterConnectTypeEnum.File;
				printer.Driver  = PrinterDriverEnum._HTML;
				// The HTML preview goes to prtbuf_<port>.html in the application folder, so here
				// the port text only tags the file name.
				printer.PreviewFilename = AppDefine.ApplicationPath + string.Format("\\prtbuf_{0}.html", portName);
				break;
			default :
				// A port holding ":" or a positive number means a serial line: "3" is kept as is,
				// while "COM:3" keeps the part after the colon. The baud rate is the first comma
				// field of the description's comm settings with "_" in front, so "9600,..."
				// selects BaudRate._9600; a value with no matching member makes Enum.Parse throw
				// out of this method. Any other port is driven through a printer driver at 9600.
				if (portName.IndexOf(':') >= 0 || Util.ToInteger(portName) > 0) {
					printer.Connect = PrinterConnectTypeEnum.Serial;
					printer.Port = (Util.ToInteger(portName) > 0 ? portName : Util.Piece(portName, ':', 1));
					m_sb = UtilApp.GetPrinterCommSettings(printer.Desc);
					printer.Buadrate = (BaudRate)Enum.Parse(typeof (BaudRate), "_" + Util.Piece(m_sb, ',', 0));
				} else {
					printer.Connect = PrinterConnectTypeEnum.Driver;
					printer.Port = portName;
					printer.Buadrate = BaudRate._9600;
				}
				// The driver is the upper-cased description with "_" in front, e.g. "88" gives
				// _88; if no member matches, a driver-connected printer falls back to _88 and a
				// serial one keeps the Driver it already had.
				try {
					printer.Driver = (PrinterDriverEnum)Enum.Parse(typeof (PrinterDriverEnum), "_" + printer.Desc.ToUpper());
				} catch(Exception) {
					switch (printer.Connect) {
					case PrinterConnectTypeEnum.Driver: printer.Driver = PrinterDriverEnum._88; break;
					case PrinterConnectTypeEnum.Server: printer.Driver = PrinterDriverEnum._NORVERIX; break;
					}
				}
				break;
			}
		}
		
		/// <summary>
		/// Lists the driver of every loaded printer in dictionary order; returns null only when no
		/// code list is set.
		/// </summary>
		public List<PrinterDriverEnum> DriverSet() {
			if(_prtNoList==null) return null;
			List<PrinterDriverEnum> list = new List<PrinterDriverEnum>();
			foreach(KeyValuePair<int, Printer> kv in this) {
				Printer p = kv.Value;
				list.Add(p.Driver);
			}
			return list;
		}
		
		/// <summary>
		/// Doubles single quotes so the terminal name can sit inside the SQL string literals below.
		/// </summary>
		private static string SqlText(string value) {
			return value == null ? "" : value.Replace("'", "''");
		}
		
		/// <summary>
		/// Returns the terminal's printer codes in code order. The type's integer value indexes seq
		/// for the bsprt_type letter, and an empty entry adds no type filter. Bill, Receipt and
		/// Report take "top 1", so at most the lowest matching code; other types return every
		/// match. No rows gives an empty list.
		/// </summary>
		private PrinterNoList DefaultPrinterNo(PrintTypeEnum prtType) {
			string[] seq = {"", "o", "b", "r", "i"};
			PrinterNoList printerNoList = new PrinterNoList();
			
			using (DbHelper dbHelper = DbHelper.Create(AppDefine.DBConn, IsDbTrans.False)) {
				string query = @"select {TOP} bsprt_code, bsprt_use_yn, bsprt_alt_code 
                                 from krpos_base_printer 
                                where bsprt_posname = '" + SqlText(_posName) + @"' ";
				if(seq[(int)prtType] != "") query += "and bsprt_type = '" + seq[(int)prtType] + "' ";
				query += "order by bsprt_code";
				switch (prtType) {
				case PrintTypeEnum.Bill :
				case PrintTypeEnum.Receipt :
				case PrintTypeEnum.Report :
					query = query.Replace("{TOP}", "top 1");
					break;
				default : query = query.Replace("{TOP}", ""); break;
				}
				if (dbHelper.ExcuteQuery(query) > 0) {
					foreach(DataRow rw in dbHelper.ResultDt.Rows) {
						printerNoList.Add(Util.ToInteger(rw["bsprt_code"]));
					}
				}
			}
			return printerNoList;
		}
		
		/// <summary>
		/// Reads the rows for the codes in _prtNoList, or every row of the terminal when the code
		/// set text is empty, and adds one Printer per row keyed by its code; Dictionary.Add throws
		/// if a code is already present.
		/// </summary>
		private void SetPrinterList() {
			using (DbHelper dbHelper = DbHelper.Create(AppDefine.DBConn, IsDbTrans.False)) {
				string prtNoSet = _prtNoList.PrintNoSet;
				string query = @"select bsprt_code, bsprt_name, bsprt_port, bsprt_type, bsprt_width, bsprt_use_yn, bsprt_alt_code, 
                                      bsprt_cut_line, bsprt_desc 
                                 from krpos_base_printer 
                                where bsprt_posname = '" + SqlText(_posName) + "' ";
				if (prtNoSet != "") query += "and bsprt_code in (" + prtNoSet + ") ";
				query += "order by bsprt_code";
				if (dbHelper.ExcuteQuery(query) > 0) {
					foreach(DataRow rw in dbHelper.ResultDt.Rows) {
						Printer printer = new Printer();
						printer.ID     = Util.ToInteger(rw["bsprt_code"]);
						printer.Name   = Util.ToString(rw["bsprt_name"]);
						printer.Desc   = Util.ToString(rw["bsprt_desc"]);
						// Desc and Port must be set before SetPrinterEnv, which reads both and may
						// rewrite Port.
						printer.Port   = Util.ToString(rw["bsprt_port"]); this.SetPrinterEnv(printer);		
						printer.Type   = UtilPrint.PrintTypeFromFlag(Util.ToString(rw["bsprt_type"]));
						printer.Width  = Util.ToInteger(rw["bsprt_width"]);
						// Rotate follows bsprt_use_yn and Bell follows bsprt_alt_code; only an
						// exact "Y" gives true.
						printer.Rotate = Util.ToString(rw["bsprt_use_yn"]) =="Y" ? true : false;
						printer.Bell   = Util.ToString(rw["bsprt_alt_code"]) =="Y" ? true : false;
						printer.Cutline= Util.ToInteger(rw["bsprt_cut_line"]);
						this.Add(printer.ID, printer);
					}
				}
			}
		}
		#endregion
		
		#region private variable
		private PrinterNoList _prtNoList;
		private string _posName = "";
		#endregion
	}
}
