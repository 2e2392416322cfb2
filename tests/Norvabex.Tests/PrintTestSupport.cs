using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Norvabex.Com;
using Norvabex.Com.Print;

namespace Norvabex.Tests
{
    /// <summary>
    /// The printers of the print tests' terminal, as rows of the SQL Server stand-in, and where their bytes go:
    /// 1 receipt (serial, the pty peer), 2 bill (spooler queue BILL), 3 report/wait (HTML preview file),
    /// 11-13 order slips (PPS print server, spooler queues KITCHEN and BAR).
    /// </summary>
    internal static class PrintStandIns
    {
        public const string Pos = "PRTPOS";
        public const string RegPath = @"Software\NorvabexTest\print";
        public static readonly Encoding Euc = Encoding.GetEncoding("euc-kr");

        public static string RunDir { get { return StandIn.Env("NORVABEX_RUN_DIR", "/tmp/norvabex-standins"); } }
        public static string PpsRecord { get { return StandIn.Env("NORVABEX_PPS_RECORD", RunDir + "/pps.bin"); } }
        public static string SpoolDir { get { return StandIn.Env("NORVABEX_SPOOL_DIR", RunDir + "/spool"); } }
        public static string Com { get { return StandIn.Env("NORVABEX_PRINT_COM", "COM83"); } }
        public static string SerialRecord { get { return StandIn.Env("NORVABEX_PRINT_SERIAL_RECORD", RunDir + "/serial-" + Com + ".bin"); } }
        /// <summary>The tests' application folder (AppDefine.ApplicationPath): ini files, images, previews.</summary>
        public static string AppPath { get { return RunDir + "/print"; } }

        public static string Queue(string name) { return SpoolDir + "/" + name + ".prn"; }

        static readonly object[][] PrinterRows =
        {
            // code, name, port, type, width, rotate (use_yn), bell (alt_code), cut lines, desc
            new object[] { 1, "카운터", Com.Substring(3), "r", 42, "N", "N", 3, "88" },
            new object[] { 2, "계산서", "BILL", "b", 42, "N", "N", 2, "SRP" },
            new object[] { 3, "대기표", "Wait", "i", 42, "N", "N", 0, "html" },
            new object[] { 11, "주방", "1:K1", "o", 42, "N", "N", 1, "PPS" },
            new object[] { 12, "튀김", "KITCHEN", "o", 42, "N", "Y", 0, "U200" },
            new object[] { 13, "바", "BAR", "o", 42, "N", "N", 0, "CBM" },
        };

        // cfprn_code, norm, row, col, group, content, attrib, attrib2, align, length (row_seq follows the order)
        static readonly object[][] FormRows =
        {
            new object[] { "order", "n", 1, 1, "title", "주문서", "bw", "", "c", 20 },
            new object[] { "order", "n", 2, 1, "printer", "[{prt_name}]", "", "", "l", 20 },
            new object[] { "order", "n", 3, 1, "table", "테이블 {table}", "", "", "l", 20 },
            new object[] { "order", "l", 1, 1, "item", "{item_name}", "", "", "l", 30 },
            new object[] { "order", "l", 1, 31, "item", "{item_qty}", "", "", "r", 4 },
            new object[] { "bill", "n", 1, 1, "title", "계 산 서", "bw", "", "c", 21 },
            new object[] { "bill", "l", 1, 1, "item", "{item_name}", "", "", "l", 30 },
            new object[] { "bill", "l", 1, 31, "item", "{item_amt}", "", "", "r", 12 },
            new object[] { "bill", "s", 1, 1, "total", "합계", "b", "", "l", 20 },
            new object[] { "bill", "s", 1, 31, "total", "{total}", "b", "", "r", 12 },
            new object[] { "receipt", "n", 1, 1, "title", "영 수 증", "bw", "", "c", 21 },
            new object[] { "receipt", "n", 2, 1, "shop", "{shop}", "", "", "l", 42 },
            new object[] { "receipt", "l", 1, 1, "item", "{item_name}", "", "", "l", 30 },
            new object[] { "receipt", "l", 1, 31, "item", "{item_amt}", "", "", "r", 12 },
            new object[] { "receipt", "s", 1, 1, "total", "합계 {total}", "b", "", "r", 42 },
            new object[] { "receipt", "s", 2, 1, "credit_card", "카드 {card_no}", "", "", "l", 42 },
            new object[] { "receipt", "f", 1, 1, "bcod", "<bc:bill_no>", "", "", "l", 0 },
            new object[] { "ad2", "n", 1, 1, "ad", "** 이벤트 안내 **", "", "", "c", 42 },
            new object[] { "credit", "n", 1, 1, "title", "신용카드 전표", "bw", "", "c", 21 },
            new object[] { "credit", "s", 1, 1, "credit_card", "카드 {card_no}", "", "", "l", 42 },
            new object[] { "wait", "n", 1, 1, "title", "대기번호", "", "", "c", 20 },
            new object[] { "wait", "n", 2, 1, "no", "{wait_no}", "wh", "", "c", 10 },
            new object[] { "coupon", "n", 1, 1, "logo", "<img:logo>", "", "", "l", 0 },
            new object[] { "coupon", "n", 2, 1, "no", "<bc:coupon_no>", "", "", "l", 0 },
            new object[] { "coupon", "n", 3, 1, "url", "<qr:coupon_url>", "", "", "l", 0 },
        };

        static bool _seeded;

        /// <summary>
        /// What the POS program sets up before printing: the database, the application folder with its ini files,
        /// the print server list in the registry (\pis serverInfo, read by LoadPrinterConfig) and the terminal's
        /// name; the printer and template rows go into the database once.
        /// </summary>
        public static void Use()
        {
            StandIn.Use();
            Directory.CreateDirectory(AppPath);
            AppDefine.ApplicationPath = AppPath;
            AppDefine.RegistryType = RegistryType.CurrentUser;
            AppDefine.RegistryPath = RegPath;
            AppDefine.PosConfig.PosName = Pos;
            WriteIni("norvabex.ini", "[printer]\r\n88=9600,n,8,1\r\nslow=1200,n,8,1\r\n");
            WriteIni("receipt.ini", "[nts]\r\nuse_msg=false\r\n");
            Util.SetRegistry(RegistryType.CurrentUser, RegPath + @"\pis", "serverInfo", "127.0.0.1:" + StandIn.Env("NORVABEX_PPS_PORT", "18301"), true);
            AppDefine.LoadPrinterConfig(AppPath + "\\norvabex.ini", RegistryType.CurrentUser, RegPath, AppDefine.DBConn);
            AppDefine.SaleEnvironment.IsPrintReceiptSign = false;   // other tests change the settings rows it comes from
            // Mono opens "COMn" in the current directory: the serial peer links its pty in the run folder, which is
            // the current directory while the serial tests run, and here it is linked in the tests' own folder.
            symlink(RunDir + "/" + Com, StandIn.AppPath + "/" + Com);
            if (_seeded) return;
            Sql("delete from krpos_base_printer where bsprt_posname = @p0", Pos);
            foreach (object[] r in PrinterRows)
            {
                Sql(@"insert into krpos_base_printer(bsprt_posname, bsprt_code, bsprt_name, bsprt_port, bsprt_type, bsprt_width,
                      bsprt_use_yn, bsprt_alt_code, bsprt_cut_line, bsprt_desc) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    Pos, r[0], r[1], r[2], r[3], r[4], r[5], r[6], r[7], r[8]);
            }
            Sql("delete from krpos_cfg_print_form where cfprn_code in ('order', 'bill', 'receipt', 'ad2', 'credit', 'wait', 'coupon')");
            for (int i = 0; i < FormRows.Length; i++)
            {
                object[] r = FormRows[i];
                Sql(@"insert into krpos_cfg_print_form(cfprn_code, cfprn_norm, cfprn_row, cfprn_row_seq, cfprn_col, cfprn_group, cfprn_content,
                      cfprn_type, cfprn_attrib, cfprn_attrib2, cfprn_align, cfprn_length) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6, 't', @p7, @p8, @p9, @p10)",
                    r[0], r[1], r[2], i, r[3], r[4], r[5], r[6], r[7], r[8], r[9]);
            }
            _seeded = true;
        }

        static void Sql(string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection("Data Source=127.0.0.1," + StandIn.Env("NORVABEX_SQL_PORT", "14330") + ";Initial Catalog=norvabex;User ID="
                + StandIn.Env("NORVABEX_SQL_USER", "sa") + ";Password=" + StandIn.Env("NORVABEX_SQL_PASSWORD", "norvabex")))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Writes an ini file under the name the print part opens (ApplicationPath + "\\name").</summary>
        public static void WriteIni(string name, string text)
        {
            File.WriteAllText(AppPath + "\\" + name, text);
        }

        [DllImport("libc")]
        static extern int symlink(string target, string linkPath);

        /// <summary>The name the print part reads and writes an image under (ApplicationPath + "\\name.bmp").</summary>
        public static string Image(string name)
        {
            return AppPath + "\\" + name + ".bmp";
        }

        /// <summary>A 1-bpp BMP (the kind libgdiplus can print here) with a black frame.</summary>
        public static string Logo(int width, int height)
        {
            string file = Image("logo");
            using (Bitmap bmp = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Black, 0, 0, width - 1, height - 1);
                Norvabex.Com.UI.UtilDraw.BitmapTo1Bpp(bmp).Save(file, ImageFormat.Bmp);
            }
            return file;
        }

        /// <summary>
        /// Prints every partition of the helper's document from its template, the way the POS program does.
        /// </summary>
        public static void PrintDocument(PrintHelper ph, ReservedValue sale)
        {
            for (PrintPartitionEnum part = PrintPartitionEnum.Header; part <= PrintPartitionEnum.Endofprint; part++)
            {
                ph.MakeFormedBuffer(part, ph.Printers.DriverSet(), ph.Printers, sale);
            }
            ph.PrintBuffer(true);
        }
    }

    /// <summary>
    /// What a recorder file (PPS, spooler queue, serial peer) gets from now on: the bytes appended after the
    /// mark, once nothing more has arrived for a while.
    /// </summary>
    internal class Tap
    {
        private readonly string _path;
        private readonly long _start;

        public Tap(string path)
        {
            _path = path;
            _start = Length();
        }

        private long Length()
        {
            return File.Exists(_path) ? new FileInfo(_path).Length : 0;
        }

        public byte[] Bytes()
        {
            long last = -1;
            for (int i = 0; i < 50 && (Length() != last || Length() == _start && i < 10); i++)
            {
                last = Length();
                Thread.Sleep(100);
            }
            using (FileStream f = new FileStream(_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] b = new byte[Math.Max(0, f.Length - _start)];
                f.Seek(_start, SeekOrigin.Begin);
                f.Read(b, 0, b.Length);
                return b;
            }
        }

        /// <summary>The bytes as the printer reads its text (EUC-KR).</summary>
        public string Text()
        {
            return PrintStandIns.Euc.GetString(Bytes());
        }
    }

    /// <summary>
    /// The document data a POS program hands the print part. A template's {word} is filled from Values, or from
    /// the list row (Items for the item list, Cards for the card summary); a word it does not hold, such as the
    /// printer's own {prt_name}, leaves the field unresolved. A bare word (from &lt;bc:word&gt;) gives its value.
    /// On an order slip each item goes to the printers named by its "printers" entry; on other documents to the
    /// document's printers.
    /// </summary>
    internal class Sale : ReservedValue
    {
        public Dictionary<string, string> Values = new Dictionary<string, string>();
        public List<Dictionary<string, string>> Items = new List<Dictionary<string, string>>();
        public List<Dictionary<string, string>> Cards = new List<Dictionary<string, string>>();
        public bool OrderSlip;

        public Sale Item(string name, string qty, string amount, string printers)
        {
            Items.Add(new Dictionary<string, string> { { "item_name", name }, { "item_qty", qty }, { "item_amt", amount }, { "printers", printers } });
            return this;
        }

        private static bool Fill(string content, Dictionary<string, string> values, ref string generated)
        {
            string value;
            if (values.TryGetValue(content, out value))
            {
                generated = value;
                return true;
            }
            foreach (Match m in Regex.Matches(content, @"\{(\w+)\}"))
            {
                if (!values.ContainsKey(m.Groups[1].Value)) return false;
            }
            generated = Regex.Replace(content, @"\{(\w+)\}", m => values[m.Groups[1].Value]);
            return true;
        }

        public override bool GetNormalValue(string content, string group, ref string generated) { return Fill(content, Values, ref generated); }
        public override bool GetListValue(string content, int idx, string group, ref string generated) { return Fill(content, Items[idx], ref generated); }
        public override bool GetListValue(SummaryTypeEnum summary, string content, int idx, string group, ref string generated) { return Fill(content, Items[idx], ref generated); }
        public override bool GetSummaryValue(string content, string group, ref string generated) { return Fill(content, Values, ref generated); }
        public override bool GetSummaryListValue(string content, int idx, string group, ref string generated) { return Fill(content, Cards[idx], ref generated); }
        public override bool isPrintableList(int idx, ref string prtSet) { return isPrintableList(SummaryTypeEnum.Use, idx, ref prtSet); }
        public override bool isPrintableList(SummaryTypeEnum summary, int idx, ref string prtSet) { prtSet = OrderSlip ? Items[idx]["printers"] : ""; return true; }
        public override bool isPrintableSummaryList(int idx, ref string prtSet) { prtSet = ""; return true; }
        public override int ListRows() { return Items.Count; }
        public override int ListRows(SummaryTypeEnum summary) { return Items.Count; }
        public override int SummaryListRows() { return Cards.Count; }
        public override bool isInvert() { return false; }
        public override bool isInvert(int idx) { return false; }
        public override bool isInvert(SummaryTypeEnum summary, int idx) { return false; }
        public override bool isEmptyAddableList() { return false; }
        public override bool isEmptyAddableList(int idx) { return false; }
        public override void SetCutValue(CodeNameStruct cutValue) { }
    }

    /// <summary>Each print test starts from the POS program's setup and gives the AppDefine values back after.</summary>
    public abstract class PrintTestBase : IDisposable
    {
        private readonly string _appPath = AppDefine.ApplicationPath, _regPath = AppDefine.RegistryPath;
        private readonly PosConfig _posConfig = AppDefine.PosConfig;
        private readonly SaleEnvironment _saleEnv = AppDefine.SaleEnvironment;

        protected PrintTestBase()
        {
            AppDefine.PosConfig = new PosConfig();
            AppDefine.SaleEnvironment = new SaleEnvironment();
            PrintStandIns.Use();
        }

        public void Dispose()
        {
            AppDefine.ApplicationPath = _appPath;
            AppDefine.RegistryPath = _regPath;
            AppDefine.PosConfig = _posConfig;
            AppDefine.SaleEnvironment = _saleEnv;
        }
    }
}
