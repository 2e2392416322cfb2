/*
 * Builds the printed layout for one print type as DataTables, one per PrintPartitionEnum section.
 * The print-type constructor creates an empty table for every section. GetPrinterForm then reads
 * the form lines from krpos_cfg_print_form and adds extra lines for receipts and credit slips.
 * Finally it sorts every line into its section by the cfprn_norm code. The partition constructor
 * makes only one empty section, so that dictionary holds a single key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using Norvabex.Com.Data;

namespace Norvabex.Com.Print {
	
	/// <summary>
	/// Every section table has the same nine columns from InitColumns; each row carries its row/col
	/// position, group, content and print attributes.
	/// </summary>
	public class PrintForm : Dictionary<PrintPartitionEnum, DataTable> {
		public PrintForm(PrintPartitionEnum partition) {
			this.InitColumns(partition);
		}
		public PrintForm(PrintTypeEnum prtType) {
			_prtType = prtType;
			this.InitColumns();
			this.GetPrinterForm();
		}
		
		#region private method
		private void InitColumns(PrintPartitionEnum partition) {
			// Drops any existing table for the partition first, so a repeated call yields an empty
			// section instead of an Add exception.
			if (ContainsKey(partition)) Remove(partition);
			DataTable printformDt = new DataTable();
			printformDt.Columns.Add("row"    , typeof (short));               // 표시 행
			printformDt.Columns.Add("col"    , typeof (short));               // 표시 열
			printformDt.Columns.Add("group"  , typeof (string));              // 인쇄항목 그룹
			printformDt.Columns.Add("content", typeof (string));              // 내용
			printformDt.Columns.Add("type"   , typeof (string));              // 타입 t:문자열, h:barcode, q:QRcode, i:image, c:cmd, s:SaleSummary 
			printformDt.Columns.Add("attrib" , typeof (string));              // 속성1 b:bold i:italic u:underline m:medium c:condensed
			printformDt.Columns.Add("attrib2", typeof (string));              // 속성2 I:inverse
			printformDt.Columns.Add("length" , typeof (short));               // 전체 길이
			printformDt.Columns.Add("align"  , typeof (StringAlignEnum));     // 위치정렬 spaces after length
			
			Add(partition, printformDt);
		}
		
		private void InitColumns() {
			// Steps the enum from Header through Endofprint by incrementing it, so every section
			// whose value lies in that range gets a table and this[p] in GetPrinterForm always
			// finds one.
			for(PrintPartitionEnum pp = PrintPartitionEnum.Header; pp <= PrintPartitionEnum.Endofprint; ++pp) {
				InitColumns(pp);
			}
		}
		
		private void GetPrinterForm() {
			// A print type without a form name leaves all section tables empty; so does a form
			// with no rows.
			if (UtilPrint.PrintTypeName(_prtType) == "") return;
			using (DbHelper dbHelper = DbHelper.Create(AppDefine.DBConn, IsDbTrans.False)) {
				// Lines appended below are numbered after 150, so the first added line gets row
				// 151.
				int eof = 150;
				// Sorting by norm code puts header ("n") lines first, which the logo scan and the
				// row shift below rely on: both stop at the first non-header line.
				string query = @"select cfprn_norm, cfprn_row, cfprn_col, cfprn_group, cfprn_content, cfprn_type, 
                                      cfprn_attrib, cfprn_attrib2, cfprn_align, cfprn_length 
                                 from krpos_cfg_print_form 
                                where cfprn_code = '"+UtilPrint.PrintTypeName(_prtType)+@"' 
                             order by case cfprn_norm when 'n' then 1                     
                                                      when 'l' then 2                     
                                                      when 'f' then 3 
                                                      when 's' then 4 
                                                      when 'r' then 5 
                                                      when 'e' then 9 end, 
                                      cfprn_row_seq";
				if (dbHelper.ExcuteQuery(query) <= 0) return;
				DataRow rw; DataTable dt = dbHelper.ResultDt;
				if (_prtType==PrintTypeEnum.Receipt) {
					// Receipts also take the lines of form ad2. The query lists the same columns
					// in the same order, so the ItemArray copy maps field to field. Each copied
					// line keeps its own norm but is renumbered from 151 upward.
					query = @"select cfprn_norm, cfprn_row, cfprn_col, 'ad2' as cfprn_group, cfprn_content, cfprn_type, 
                                   cfprn_attrib, cfprn_attrib2, cfprn_align, cfprn_length 
                              from krpos_cfg_print_form 
                             where cfprn_code = 'ad2' 
                          order by cfprn_norm, cfprn_row_seq";
					if (dbHelper.ExcuteQuery(query) > 0) {
						foreach (DataRow rx in dbHelper.ResultDt.Rows) {
							rw = dt.NewRow();
							rw.ItemArray = rx.ItemArray;
							rw["cfprn_row"] = ++eof;
							dt.Rows.Add(rw);
						}
					}
				}
				
				// add nts message, sign here
				if (_prtType==PrintTypeEnum.Receipt || _prtType==PrintTypeEnum.Credit) {
					IniFile ini = new IniFile(AppDefine.ApplicationPath + @"\receipt.ini");
					bool timg = false;
					// A header group containing "logo" blocks the top tax notice.
					foreach (DataRow dw in dt.Rows) {
						if (Util.ToString(dw["cfprn_norm"])!="n") break;
						if (Util.ToString(dw["cfprn_group"]).Contains("logo")) {
							timg = true;
							break;
						}
					}
					// With the notice enabled in receipt.ini at position top and no logo, every
					// header line moves down one row (rows 1..4 become 2..5). A "{nts}"
					// placeholder line then takes row 1 at the start of the table. With a logo and
					// position top, no notice is added anywhere.
					if (!timg && ini.GetString("nts", "use_msg", "false").Trim()=="true" && ini.GetString("nts", "position", "bottom").Trim()=="top") {
						foreach (DataRow dw in dt.Rows) {
							if (Util.ToString(dw["cfprn_norm"])!="n") break;
							dw["cfprn_row"] = Util.ToInteger(dw["cfprn_row"]) + 1;
						}
						rw = dt.NewRow();
						rw["cfprn_group"]  = "nts";
						rw["cfprn_norm"]   = "n";
						rw["cfprn_row"]    = 1;
						rw["cfprn_col"]    = 1;
						rw["cfprn_content"]= "{nts}";
						rw["cfprn_type"]   = "t";
						rw["cfprn_attrib"] = "";
						rw["cfprn_attrib2"]= "";
						rw["cfprn_length"] = 0;
						rw["cfprn_align"]  = "l";
						dt.Rows.InsertAt(rw, 0);
					}
					// The signature block always goes to Endofprint: two blanks, the bold label,
					// three blanks, then the underline. With no ad2 lines the label lands on row
					// 153 and the underline on 157, or 159 when the two signature-image lines are
					// added.
					rw = dt.NewRow();
					rw["cfprn_group"]  = "sign_here";
					rw["cfprn_norm"]   = "e";
					rw["cfprn_row"]    = ++eof;
					rw["cfprn_col"]    = 1;
					rw["cfprn_content"]= "";
					rw["cfprn_type"]   = "t";
					rw["cfprn_attrib"] = "";
					rw["cfprn_attrib2"]= "";
					rw["cfprn_length"] = 0;
					rw["cfprn_align"]  = "l";
					dt.Rows.Add(rw);
					rw = dt.NewRow();
					rw["cfprn_group"]  = "sign_here";
					rw["cfprn_norm"]   = "e";
					rw["cfprn_row"]    = ++eof;
					rw["cfprn_col"]    = 1;
					rw["cfprn_content"]= "";
					rw["cfprn_type"]   = "t";
					rw["cfprn_attrib"] = "";
					rw["cfprn_attrib2"]= "";
					rw["cfprn_length"] = 0;
					rw["cfprn_align"]  = "l";
					dt.Rows.Add(rw);
					rw = dt.NewRow();
					rw["cfprn_group"]  = "sign_here";
					rw["cfprn_norm"]   = "e";
					rw["cfprn_row"]    = ++eof;
					rw["cfprn_col"]    = 1;
					rw["cfprn_content"]= "서 명 란";
					rw["cfprn_type"]   = "t";
					rw["cfprn_attrib"] = "b";
					rw["cfprn_attrib2"]= "";
					rw["cfprn_length"] = 42;
					rw["cfprn_align"]  = "l";
					dt.Rows.Add(rw);
					for (int i=0; i<3; i++) {
						rw = dt.NewRow();
						rw["cfprn_group"]  = "sign_here";
						rw["cfprn_norm"]   = "e";
						rw["cfprn_row"]    = ++eof;
						rw["cfprn_col"]    = 1;
						rw["cfprn_content"]= "";
						rw["cfprn_type"]   = "t";
						rw["cfprn_attrib"] = "";
						rw["cfprn_attrib2"]= "";
						rw["cfprn_length"] = 0;
						rw["cfprn_align"]  = "l";
						dt.Rows.Add(rw);
					}
					// The captured signature image and its line are added only when the sale
					// environment asks to print the receipt signature.
					if(AppDefine.SaleEnvironment.IsPrintReceiptSign) {
						rw = dt.NewRow();
						rw["cfprn_group"]  = "sign_img";
						rw["cfprn_norm"]   = "e";
						rw["cfprn_row"]    = ++eof;
						rw["cfprn_col"]    = 1;
						rw["cfprn_content"]= "          <img:sign_tmp:1.4>";
						rw["cfprn_type"]   = "t";
						rw["cfprn_attrib"] = "b";
						rw["cfprn_attrib2"]= "";
						rw["cfprn_length"] = 42;
						rw["cfprn_align"]  = "c";
						dt.Rows.Add(rw);
						rw = dt.NewRow();
						rw["cfprn_group"]  = "sign_img";
						rw["cfprn_norm"]   = "e";
						rw["cfprn_row"]    = ++eof;
						rw["cfprn_col"]    = 1;
						rw["cfprn_content"]= "____________________________";
						rw["cfprn_type"]   = "t";
						rw["cfprn_attrib"] = "b";
						rw["cfprn_attrib2"]= "";
						rw["cfprn_length"] = 42;
						rw["cfprn_align"]  = "c";
						dt.Rows.Add(rw);
					}
					rw = dt.NewRow();
					rw["cfprn_group"]  = "sign_here";
					rw["cfprn_norm"]   = "e";
					rw["cfprn_row"]    = ++eof;
					rw["cfprn_col"]    = 1;
					rw["cfprn_content"]= "____________________________";
					rw["cfprn_type"]   = "t";
					rw["cfprn_attrib"] = "b";
					rw["cfprn_attrib2"]= "";
					rw["cfprn_length"] = 42;
					rw["cfprn_align"]  = "c";
					dt.Rows.Add(rw);
					// The bottom notice comes last, after the underline; position defaults to
					// "bottom" when the key is absent, and any value other than "top" or "bottom"
					// prints no notice.
					if (ini.GetString("nts", "use_msg", "false").Trim()=="true" && ini.GetString("nts", "position", "bottom").Trim()=="bottom") {
						rw = dt.NewRow();
						rw["cfprn_group"]  = "nts";
						rw["cfprn_norm"]   = "e";
						rw["cfprn_row"]    = ++eof;
						rw["cfprn_col"]    = 1;
						rw["cfprn_content"]= "{nts}";
						rw["cfprn_type"]   = "t";
						rw["cfprn_attrib"] = "";
						rw["cfprn_attrib2"]= "";
						rw["cfprn_length"] = 0;
						rw["cfprn_align"]  = "l";
						dt.Rows.Add(rw);
					}
				}
				// Each line goes to a section by cfprn_norm: "l" Body, "f" Footer, "s" Summary,
				// "r" Remark, "e" Endofprint, and "n" or anything else Header.
				foreach(DataRow rx in dt.Rows) {
					string grp = Util.ToString(rx["cfprn_group"]);
					PrintPartitionEnum p;
					switch (Util.ToString(rx["cfprn_norm"])) {
					case "l" : p = PrintPartitionEnum.Body; break;
					case "f" : p = PrintPartitionEnum.Footer; break;
					case "s" : p = PrintPartitionEnum.Summary;
						// Summary lines of receipts and credit slips are split by group name,
						// checked in the order credit_, cash_, bcod_, ok_, dc_, gift_, and the
						// first match wins; e.g. "dc_gift_amt" goes to Summary_Discount. Unmatched
						// groups stay in Summary. For DCCBill every summary line goes to
						// Summary_Credit.
						if (_prtType==PrintTypeEnum.Receipt || _prtType==PrintTypeEnum.Credit) {
							if (grp.Contains("credit_")) {
								p = PrintPartitionEnum.Summary_Credit;
							} else if (grp.Contains("cash_")) {
								p = PrintPartitionEnum.Summary_Cashreceipt;
							} else if (grp.Contains("bcod_")) {
								p = PrintPartitionEnum.Summary_Barcode;
							} else if (grp.Contains("ok_")) {
								p = PrintPartitionEnum.Summary_Point;
							} else if (grp.Contains("dc_")) {
								p = PrintPartitionEnum.Summary_Discount;
							} else if (grp.Contains("gift_")) {
								p = PrintPartitionEnum.Summary_Gift;
							}
						} else if (_prtType==PrintTypeEnum.DCCBill) {
							p = PrintPartitionEnum.Summary_Credit;
						}
						break;
					case "r" : p = PrintPartitionEnum.Remark; break;
					case "e" : p = PrintPartitionEnum.Endofprint; break;
					default  : p = PrintPartitionEnum.Header; break;
					}
					rw = this[p].NewRow();
					rw["row"]    = Util.ToInteger(rx["cfprn_row"]);
					rw["col"]    = Util.ToInteger(rx["cfprn_col"]);
					rw["group"]  = grp;
					rw["content"]= Util.ToString(rx["cfprn_content"]);
					rw["type"]   = Util.ToString(rx["cfprn_type"]);
					rw["attrib"] = Util.ToString(rx["cfprn_attrib"]);
					rw["attrib2"]= Util.ToString(rx["cfprn_attrib2"]);
					rw["length"] = Util.ToInteger(rx["cfprn_length"]);
					// Only "r" and "c" change the alignment; any other code, empty included,
					// prints left-aligned.
					StringAlignEnum align = StringAlignEnum.Left;
					switch(Util.ToString(rx["cfprn_align"])) {
					case "r": align = StringAlignEnum.Right; break;
					case "c": align = StringAlignEnum.Center; break;
					}
					rw["align"]  = align;
					this[p].Rows.Add(rw);
				}
			}
		}
		#endregion
		
		#region private variable
		/// <summary>
		/// Set only by the print-type constructor; the partition constructor leaves it at the enum
		/// default.
		/// </summary>
		private PrintTypeEnum _prtType;
		#endregion
	}
}
