/*
 * The example's print block: the receipt printer and the receipt's template rows as the back office keeps them
 * (put into the database here), the sale the POS program hands the print part (a ReservedValue), and printing
 * the receipt from its template the way the POS program does.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Norvabex.Com;
using Norvabex.Com.Print;

namespace Example
{
    class PrintReceipt : ReservedValue
    {
        // cfprn_norm, cfprn_row, cfprn_col, cfprn_content, cfprn_attrib, cfprn_align, cfprn_length
        static readonly object[][] Template =
        {
            new object[] { "n", 1, 1, "영 수 증", "bw", "c", 21 },
            new object[] { "n", 2, 1, "{shop}", "", "l", 42 },
            new object[] { "l", 1, 1, "{item}", "", "l", 30 },
            new object[] { "l", 1, 31, "{amount}", "", "r", 12 },
            new object[] { "s", 1, 1, "합계 {total}", "b", "r", 42 },
        };

        static readonly Dictionary<string, string> Sale = new Dictionary<string, string> { { "shop", "예시식당 본점" }, { "total", "12,000" } };
        static readonly string[][] Items = { new[] { "김치찌개", "8,000" }, new[] { "맥주", "4,000" } };

        static string Env(string name, string value)
        {
            return Environment.GetEnvironmentVariable(name) ?? value;
        }

        /// <summary>
        /// After the startup configuration (the database block): the print server list kept in the registry
        /// (\pis serverInfo, read by LoadPrinterConfig) names the stand-in; then the receipt is printed and what
        /// the print server stand-in recorded is shown.
        /// </summary>
        public static void Run(string regPath, string ppsPort, string record)
        {
            Util.SetRegistry(RegistryType.CurrentUser, regPath + @"\pis", "serverInfo", "127.0.0.1:" + ppsPort, true);
            AppDefine.LoadPrinterConfig(AppDefine.IniFilePath, RegistryType.CurrentUser, regPath, AppDefine.DBConn);
            InsertRows(AppDefine.PosConfig.PosName);

            long recorded = File.Exists(record) ? new FileInfo(record).Length : 0;
            Print(AppDefine.PosConfig.PosName);
            System.Threading.Thread.Sleep(300);
            byte[] frames = File.ReadAllBytes(record).Skip((int)recorded).ToArray();
            Console.WriteLine("Receipt: " + frames.Length + " bytes to the PPS print server 127.0.0.1:" + ppsPort + ", recorded in " + record + ":");
            foreach (string frame in Encoding.UTF8.GetString(frames).Split('\x03').Where(f => f != ""))
            {
                Console.WriteLine("  " + Regex.Replace(frame.Replace("\n", "\\n"), "[\\x00-\\x1f]", m => "<" + ((int)m.Value[0]).ToString("X2") + ">") + "<03>");
            }
        }

        /// <summary>Receipt printer 1 of the terminal: the PPS print server 1 of \pis serverInfo, its printer K1.</summary>
        static void InsertRows(string posName)
        {
            using (SqlConnection con = new SqlConnection("Data Source=127.0.0.1," + Env("NORVABEX_SQL_PORT", "14330") + ";Initial Catalog=norvabex;User ID="
                                                         + Env("NORVABEX_SQL_USER", "sa") + ";Password=" + Env("NORVABEX_SQL_PASSWORD", "norvabex")))
            {
                con.Open();
                Sql(con, "delete from krpos_base_printer where bsprt_posname = @p0", posName);
                Sql(con, @"insert into krpos_base_printer(bsprt_posname, bsprt_code, bsprt_name, bsprt_port, bsprt_type, bsprt_width, bsprt_use_yn,
                           bsprt_alt_code, bsprt_cut_line, bsprt_desc) values(@p0, 1, @p1, '1:K1', 'r', 42, 'N', 'N', 3, 'PPS')", posName, "카운터");
                Sql(con, "delete from krpos_cfg_print_form where cfprn_code = 'receipt'");
                for (int i = 0; i < Template.Length; i++)
                {
                    object[] r = Template[i];
                    Sql(con, @"insert into krpos_cfg_print_form(cfprn_code, cfprn_norm, cfprn_row, cfprn_row_seq, cfprn_col, cfprn_group, cfprn_content,
                               cfprn_type, cfprn_attrib, cfprn_attrib2, cfprn_align, cfprn_length) values('receipt', @p0, @p1, @p2, @p3, '', @p4, 't', @p5, '', @p6, @p7)",
                        r[0], r[1], i, r[2], r[3], r[4], r[5], r[6]);
                }
            }
        }

        static void Sql(SqlConnection con, string sql, params object[] values)
        {
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Every partition of the receipt from its template rows, then out to the printer.</summary>
        static void Print(string posName)
        {
            PrintHelper ph = new PrintHelper(posName, PrintTypeEnum.Receipt);
            for (PrintPartitionEnum part = PrintPartitionEnum.Header; part <= PrintPartitionEnum.Endofprint; part++)
            {
                ph.MakeFormedBuffer(part, ph.Printers.DriverSet(), ph.Printers, new PrintReceipt());
            }
            ph.PrintBuffer(true);
        }

        // {word} from the sale, or from item idx; a field with a word the sale does not hold is left out
        static bool Fill(string content, Dictionary<string, string> values, ref string generated)
        {
            foreach (Match m in Regex.Matches(content, @"\{(\w+)\}"))
            {
                if (!values.ContainsKey(m.Groups[1].Value)) return false;
            }
            generated = Regex.Replace(content, @"\{(\w+)\}", m => values[m.Groups[1].Value]);
            return true;
        }

        static Dictionary<string, string> Item(int idx)
        {
            return new Dictionary<string, string> { { "item", Items[idx][0] }, { "amount", Items[idx][1] } };
        }

        public override bool GetNormalValue(string content, string group, ref string generated) { return Fill(content, Sale, ref generated); }
        public override bool GetListValue(string content, int idx, string group, ref string generated) { return Fill(content, Item(idx), ref generated); }
        public override bool GetListValue(SummaryTypeEnum summary, string content, int idx, string group, ref string generated) { return Fill(content, Item(idx), ref generated); }
        public override bool GetSummaryValue(string content, string group, ref string generated) { return Fill(content, Sale, ref generated); }
        public override bool GetSummaryListValue(string content, int idx, string group, ref string generated) { return false; }
        public override bool isPrintableList(int idx, ref string prtSet) { prtSet = ""; return true; }
        public override bool isPrintableList(SummaryTypeEnum summary, int idx, ref string prtSet) { prtSet = ""; return true; }
        public override bool isPrintableSummaryList(int idx, ref string prtSet) { prtSet = ""; return true; }
        public override int ListRows() { return Items.Length; }
        public override int ListRows(SummaryTypeEnum summary) { return Items.Length; }
        public override int SummaryListRows() { return 0; }
        public override bool isInvert() { return false; }
        public override bool isInvert(int idx) { return false; }
        public override bool isInvert(SummaryTypeEnum summary, int idx) { return false; }
        public override bool isEmptyAddableList() { return false; }
        public override bool isEmptyAddableList(int idx) { return false; }
        public override void SetCutValue(CodeNameStruct cutValue) { }
    }
}
