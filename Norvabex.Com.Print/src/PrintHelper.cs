/*
 * Turns receipt form rows into print data for each printer and sends it out. MakeFormedBuffer
 * reads one partition's rows from PrintForm and fills in reserved values. It lays text out on
 * 160-character lines per driver and per printer, or builds image, barcode and QR-code bytes.
 * LineAdd stores each finished line through BufferAdd in a two-dimensional buffer of 12 partitions
 * by printer column. PrintBuffer then opens every printer, writes its partitions in order (or in
 * reverse when rotated), cuts and closes it. Open, Write and Close share the socket client, the
 * preview writer and each Printer's Handle, so they run in that order for one printer at a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Data;
using ThoughtWorks.QRCode.Codec;
using Norvabex.Com;
using Norvabex.Com.Net;
using Norvabex.Com.UI;
using Norvabex.Com.IO;

namespace Norvabex.Com.Print
{
    /// <summary>
    /// Holds one print job's state: the target printers, the driver list that picks buffer columns,
    /// the partitioned buffer, and the connection opened for the printer being written.
    /// </summary>
    public class PrintHelper
    {
        #region Windows API DLL

        /// <summary>
        /// Level-1 document info passed to StartDocPrinter; Open sets the RAW datatype so the bytes
        /// reach the printer without driver rendering.
        /// </summary>
        private struct DOC_INFO_1
        {
            public string pDocName;
            public string pOutputFile;
            public string pDatatype;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinter")]
        private static extern bool OpenPrinter([In] string pPrinterName, [In, Out] ref System.IntPtr hPrinter, [In] byte[] pDefault);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter")]
        private static extern bool ClosePrinter([In, Out] System.IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "WritePrinter")]
        private static extern bool WritePrinter([In] System.IntPtr hPrinter, [In, Out] string pBuf, [In] int cbBug, ref int pcWritten);

        /// <summary>
        /// Same WritePrinter entry point as above, but takes a raw pointer and byte count, so
        /// binary buffers can be written without string marshalling.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool WritePrinter2(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinter")]
        private static extern int StartDocPrinter([In] System.IntPtr hPrinter, [In] int nLevel, [In] ref DOC_INFO_1 pDocInfo);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter")]
        private static extern bool StartPagePrinter([In] System.IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter")]
        private static extern bool EndPagePrinter([In] System.IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter")]
        private static extern bool EndDocPrinter([In] System.IntPtr hPrinter);
        #endregion



        #region 상수 및 변수 선언 및 속성

        private string _posName = "";

        private PrintTypeEnum _prtType;
        /// <summary>
        /// 출력타입
        /// </summary>
        public PrintTypeEnum PrintType
        {
            get { return _prtType; }
            // Setting the print type always replaces PrintForm, so form tables loaded for an
            // earlier type are dropped.
            set
            {
                _prtType = value;
                this.PrintForm = new PrintForm(_prtType);
            }
        }

        public Printers Printers;
        public PrintForm PrintForm;

        /// <summary>
        /// Driver list whose order fixes the buffer column of each driver when _useDriverBuffer is
        /// true; BufferAdd, BufferCount and PrintBuffer all look columns up with IndexOf on it.
        /// </summary>
        private List<PrinterDriverEnum> _prtDrivers;
        /// <summary>
        /// Two-dimensional array of PrintBuffer, first index the partition (0 to 11), second the
        /// printer column; slots stay null until something is added or cleared.
        /// </summary>
        private Array _buffer;
        /// <summary>
        /// Chooses how buffer columns are found: by the printer's driver position in _prtDrivers
        /// (true) or by the printer's position in Printers (false).
        /// </summary>
        private bool _useDriverBuffer = true;
        /// <summary>
        /// Shared by Open, Write and Close for server printers; Open creates a new client each time
        /// and Close sets both fields back to null.
        /// </summary>
        private KsSockClient _socClient;
        private KsSockError _socError;

        /// <summary>
        /// Preview HTML writer, created by Open for file printers, appended by Write and closed by
        /// Close.
        /// </summary>
        private StreamWriter _previewFile;

        private bool _usecompress;
        /// <summary>
        /// 압축사용 설정
        /// </summary>
        public bool UseCompress
        {
            get { return _usecompress; }
            set { _usecompress = value; }
        }


        private bool _preview;
        /// <summary>
        /// 미리보기 출력 여부
        /// </summary>
        public bool Preview
        {
            get { return _preview; }
            // Switching preview on replaces the real printers with one pseudo-printer whose Port
            // holds the print type name; switching it off reloads the POS printers for the current
            // type. In both cases the driver list is rebuilt, so buffer columns follow the new
            // set.
            set
            {
                _preview = value;
                if (_preview)
                {
                    Printer prt = new Printer();
                    prt.Desc = "html";
                    prt.Name = "미리보기";
                    prt.Port = _prtType.ToString();
                    this.Printers = new Printers(prt);
                }
                else
                {
                    this.Printers = new Printers(_posName, _prtType);
                }
                _prtDrivers = this.Printers.DriverSet();
            }
        }
        /// <summary>
        /// 요약프린터 사용여부
        /// </summary>
        public SummaryTypeEnum UseSummary = SummaryTypeEnum.Use;
        #endregion

        #region 생성자 및 소멸자

        /// <summary>
        /// 기본 생성자
        /// </summary>
        /// <param name="posName">포스명</param>
        public PrintHelper(string posName)
        {
            // This constructor leaves _prtDrivers unset, so SetDriver or Preview has to be called
            // before any buffer method that reads the driver list.
            _posName = posName;
            this.Printers = new Printers(_posName);
            SetPrinterEnv();
        }

        /// <summary>
        /// 기본 생성자
        /// </summary>
        /// <param name="posName">포스명</param>
        /// <param name="prtType">프린터종류</param>
        public PrintHelper(string posName, PrintTypeEnum prtType)
        {
            _posName = posName;
            // The PrintType setter runs first so PrintForm exists before the printers and their
            // driver list are loaded.
            this.PrintType = prtType;
            this.Printers = new Printers(_posName, prtType);
            _prtDrivers = this.Printers.DriverSet();
            SetPrinterEnv();
        }

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public PrintHelper()
        {
            SetPrinterEnv();
        }

        /// <summary>
        /// 소멸자
        /// </summary>
        ~PrintHelper()
        {
            _socClient = null;
            _socError = null;
        }

        private void SetPrinterEnv()
        {
            IniFile ini = new IniFile(AppDefine.ApplicationPath + "\\norvabex.ini");

            // The compression flag comes from the printer section of norvabex.ini; any value other
            // than "true" (case ignored), or a missing key, leaves it off.
            _usecompress = ini.GetString("printer", "pps_compress", "false").ToLower() == "true";
        }
        #endregion

        #region 출력함수

        /// <summary>
        /// 프린터드라이버 설정
        /// </summary>
        /// <param name="prtDrivers">프린터드라이버 목록LIST</param>
        /// <param name="initBuffer">버퍼초기화 여부</param>
        public void SetDriver(List<PrinterDriverEnum> prtDrivers, bool initBuffer)
        {
            // Passing initBuffer makes the buffer one column per driver and switches column lookup
            // to driver order.
            _prtDrivers = prtDrivers;
            if (initBuffer)
            {
                BufferInit(_prtDrivers.Count, true);
            }
        }



        /// <summary>
        /// 프린터 설정
        /// </summary>
        /// <param name="prtNoSet">프린터번호 SET</param>
        /// <param name="initBuffer">버퍼초기화 여부</param>
        public void SetPrinter(string prtNoSet, bool initBuffer)
        {
            // Reloads the printers from a printer-number set; with initBuffer the buffer gets one
            // column per printer and column lookup switches to printer order.
            this.Printers = new Printers(_posName, prtNoSet);
            if (initBuffer)
            {
                BufferInit(this.Printers.Count, false);
            }
        }

        /// <summary>
        /// 프린터 설정
        /// </summary>
        /// <param name="printer">KSPOS프린터객체</param>
        /// <param name="initBuffer">버퍼초기화 여부</param>
        public void SetPrinter(Printer printer, bool initBuffer)
        {
            this.Printers = new Printers(printer);
            if (initBuffer)
            {
                BufferInit(this.Printers.Count, false);
            }
        }

        /// <summary>
        /// 프린터버퍼를 프린터로 출력함
        /// </summary>
        public void PrintBuffer()
        {
            PrintBuffer(false);
        }

        /// <summary>
        /// 프린터버퍼를 프린터로 출력함
        /// </summary>
        /// <param name="clearBuffer">버퍼 초기화 여부</param>
        public void PrintBuffer(bool clearBuffer)
        {
            // One PrinterCommand serves all printers; its Driver is reset per printer before the
            // bell, upside and cut commands so each printer gets its own control codes.
            PrinterCommand c = new PrinterCommand();
            c.UseCompress = _usecompress;

            foreach (KeyValuePair<int, Printer> p in this.Printers)
            {
                Printer prt = p.Value;
                if (Open(prt))
                {
                    c.Driver = prt.Driver;

                    // The bell command is sent right after opening, before any content, and is
                    // ended again only when content was written.
                    if (prt.Bell)
                    {
                        Write(prt, c._bell(true));
                    }

                    bool flag = false;
                    // For order printing, a printer whose partition-1 column is null or empty is
                    // closed and skipped, so no blank order slip or cut is produced. When the
                    // column lookup fails (index -1) the check is skipped and printing goes on.
                    if (_prtType == PrintTypeEnum.Order)
                    {
                        int index = _useDriverBuffer ? _prtDrivers.IndexOf(prt.Driver) : this.Printers.Index(prt.ID);
                        if (index >= 0)
                        {
                            PrintBuffer buffer = (PrintBuffer)_buffer.GetValue(1, index);
                            if (buffer == null || buffer.Count == 0)
                            {
                                if (prt.Bell)
                                {
                                    Write(prt, c._bell(false));
                                }
                                Close(prt);
                                continue;
                            }
                        }
                    }

                    // Rotated printers get upside mode first, then partitions from Endofprint down
                    // to 0, each buffer read from its last entry to its first. For example,
                    // entries A, B, C in the Header and D in Endofprint are written as D, C, B, A.
                    if (prt.Rotate)
                    {
                        Write(prt, c._upside(true));
                        for (PrintPartitionEnum part = PrintPartitionEnum.Endofprint; (int)part >= 0; part--)
                        {
                            int index = _useDriverBuffer ? _prtDrivers.IndexOf(prt.Driver) : this.Printers.Index(prt.ID);
                            if (index >= 0)
                            {
                                PrintBuffer buffer = (PrintBuffer)_buffer.GetValue((int)part, index);
                                if (buffer != null && buffer.Count > 0)
                                {
                                    flag = true;
                                    for (int i = buffer.Count - 1; i >= 0; i--)
                                    {
                                        Write(prt, buffer[i]);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Normal order: partitions 0 to 11, entries in insertion order, with a 10
                        // ms pause after every write.
                        for (PrintPartitionEnum part = PrintPartitionEnum.Header; (int)part <= 11; part++)
                        {
                            int index = _useDriverBuffer ? _prtDrivers.IndexOf(prt.Driver) : this.Printers.Index(prt.ID);
                            if (index >= 0)
                            {
                                PrintBuffer buffer = (PrintBuffer)_buffer.GetValue((int)part, index);
                                if (buffer != null && buffer.Count > 0)
                                {
                                    flag = true;
                                    foreach (byte[] buff in buffer)
                                    {
                                        Write(prt, buff);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                    }

                    // The cut, the end of upside mode and the end of the bell are sent only when
                    // at least one buffer entry was written, so an empty printer is opened and
                    // closed without output.
                    if (flag)
                    {
                        Write(prt, c._cut(prt.Cutline));

                        if (prt.Rotate)
                        {
                            Write(prt, c._upside(false));
                        }

                        if (prt.Bell)
                        {
                            Write(prt, c._bell(false));
                        }
                    }
                    Close(prt);
                }
            }
            // The buffer is kept by default, so the same content can be printed again; clearing
            // empties every partition but keeps the array.
            if (clearBuffer)
            {
                BufferClear();
            }
        }

        /// <summary>
        /// 프린터를 연결함
        /// </summary>
        /// <param name="p">포스프린터객체</param>
        public bool Open(Printer p)
        {

            // Returns whether the printer could be used; only the driver connection sets a real
            // handle, so every other type leaves p.Handle at zero.
            bool result = false;
            IntPtr hPrinter = System.IntPtr.Zero;

            switch (p.Connect)
            {
                // A new socket client replaces any earlier one; an empty ServerIP fails before
                // connecting, and the connect waits up to 5000 ms.
                case PrinterConnectTypeEnum.Server:
                    _socClient = new KsSockClient(1024);
                    _socError = new KsSockError();
                    if (p.ServerIP == "")
                    {
                        return false;
                    }
                    result = _socClient.Connect(p.ServerIP, p.ServerPort, 5000, out _socError);
                    if (result)
                    {
                        // Frames are built from the ASCII STX, FS, GS and ETX control characters
                        // around a command code, the printer port and the POS name, sent as UTF-8.
                        // C01 follows the connect, C03 carries data in Write, and C04 then C02 end
                        // the session in Close.
                        string msg = (char)0x02 + "V01" + (char)0x1C + "C01" + (char)0x1C + p.Port + (char)0x1C + AppDefine.PosConfig.PosName + (char)0x1C + (char)0x1d + (char)0x03;
                        _socClient.Send(Encoding.UTF8.GetBytes(msg), 5000, out _socError);
                    }
                    break;

                case PrinterConnectTypeEnum.Driver:
                    // For a spooler printer, the Port holds the printer name; after it opens, a
                    // RAW document and page are started, and Close has to end both before
                    // releasing the handle.
                    result = OpenPrinter(p.Port, ref hPrinter, null);
                    if (result)
                    {
                        DOC_INFO_1 docInfo = new DOC_INFO_1();
                        docInfo.pDatatype = "RAW";
                        docInfo.pDocName = "SYSARO";
                        docInfo.pOutputFile = "";
                        StartDocPrinter(hPrinter, 1, ref docInfo);
                        StartPagePrinter(hPrinter);
                    }
                    break;

                case PrinterConnectTypeEnum.File:
                    result = true;

                    // Any earlier preview file is deleted and a new one is started with the HTML
                    // head, whose CSS classes are the targets of ArrangePreviewString's
                    // replacements.
                    File.Delete(p.PreviewFilename);

                    _previewFile = File.CreateText(p.PreviewFilename);

                    string htmlHeader = @"<!doctype html>
<html>
<head>
<meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8; IE=edge"" />
<style type=""text/css"">
body {
        font-family:굴림체;
        -webkit-transform-origin: 0 0;
        -moz-transform-origin: 0 0;
        -ms-transform-origin: 0 0;
        -o-transform-origin: 0 0;
        transform-origin: 0 0;
}
span {
        display: inline-block;
        font-family:굴림체;
        -webkit-transform-origin: 0 0;
        -moz-transform-origin: 0 0;
        -ms-transform-origin: 0 0;
        -o-transform-origin: 0 0;
        transform-origin: 0 0;
}
.doubleWidth {
        display: inline-block;
        font-family:굴림체;
        -webkit-transform: scaleX(2);
        -moz-transform: scaleX(2);
        -ms-transform: scaleX(2);
        -o-transform: scaleX(2);
        transform: scaleX(2);
}
.doubleHeight {
        display: inline-block;
        font-family:굴림체;
        -webkit-transform: scaleY(2);
        -moz-transform: scaleY(2);
        -ms-transform: scaleY(2);
        -o-transform: scaleY(2);
        transform: scaleY(2);
}
.doubleWidthandHeight {
        display: inline-block;
        font-family:굴림체;
        -webkit-transform: scaleX(2) scaleY(2);
        -moz-transform: scaleX(2) scaleY(2);
        -ms-transform: scaleX(2) scaleY(2);
        -o-transform: scaleX(2) scaleY(2);
        transform: scaleX(2) scaleY(2);
}
</style>
</head>
<body>";

                    _previewFile.WriteLine(htmlHeader);

                    break;

                default:
                    //COM포트 오픈
                    string cPort = "COM" + Util.ToString(p.Port);
                    // Serial ports are opened as "COM" plus the port number, with up to five tries
                    // 100 ms apart; result holds the last try's outcome.
                    for (int i = 0; i < 5; i++)
                    {
                        result = SerialHelper.Instance.SetPort(cPort, SerialDataType.Comburst, p.Buadrate);
                        if (result)
                        {
                            break;
                        }
                        Thread.Sleep(100);
                    }
                    break;
            }

            // Stores the spooler handle, or zero for other connections; Write and Close for driver
            // printers do nothing while it is zero.
            p.Handle = hPrinter;
            return result;
        }

        /// <summary>
        /// 바이너리를 프린터로 전송한다.
        /// </summary>
        /// <param name="p">포스프린터객체</param>
        /// <param name="byteText">전송내용</param>
        public void Write(Printer p, byte[] byteText)
        {
            // Sends bytes over whichever channel Open prepared; a channel that is not open (socket
            // disconnected, zero handle, no preview writer, closed port) silently drops the data.
            byte[] buffer = byteText;
            switch (p.Connect)
            {
                case PrinterConnectTypeEnum.Server:
                    if (_socClient != null && _socClient.Connected)
                    {
                        // Server printers take text: the bytes are read back as EUC-KR, which
                        // matches how BufferAdd encodes text, then wrapped in a C03 frame and
                        // re-encoded as UTF-8.
                        Encoding e = Encoding.GetEncoding("euc-kr");
                        string arg = e.GetString(buffer);
                        string msg = (char)0x02 + "V01" + (char)0x1C + "C03" + (char)0x1C + p.Port + (char)0x1C + AppDefine.PosConfig.PosName + (char)0x1C + (char)0x1d + arg + (char)0x1d + (char)0x03;
                        _socClient.Send(Encoding.UTF8.GetBytes(msg), 5000, out _socError);
                    }
                    break;

                case PrinterConnectTypeEnum.Driver:
                    IntPtr handle = p.Handle;
                    if (handle != System.IntPtr.Zero)
                    {
                        int count;

                        // The array is pinned so its address stays fixed while the spooler reads
                        // it, and is released right after the write.
                        GCHandle pinnedData = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                        IntPtr pData = pinnedData.AddrOfPinnedObject();
                        WritePrinter2(handle, pData, buffer.Length, out count);
                        pinnedData.Free();
                    }
                    break;

                case PrinterConnectTypeEnum.File:
                    if (byteText.Length == 0)
                    {
                        return;
                    }

                    if (_previewFile != null)
                    {
                        // Preview bytes are decoded as EUC-KR and turned into HTML, so buffers
                        // holding printer control codes show up as those characters in the
                        // preview.
                        Encoding e = Encoding.GetEncoding("euc-kr");
                        string str = e.GetString(buffer);

                        str = ArrangePreviewString(str);

                        // Lines with a double-height span get an extra break after them in the
                        // HTML.
                        if (str.Contains("doubleWidthandHeight") || str.Contains("doubleHeight"))
                        {
                            str = str + "<br>";
                        }

                        _previewFile.WriteLine(str);
                    }
                    break;

                default:
                    // Serial printers get the raw bytes unchanged, but only when the COM port is
                    // still open.
                    string cPort = "COM" + Util.ToString(p.Port);
                    if (SerialHelper.Instance.IsOpen(cPort))
                    {
                        SerialHelper.Instance.Send(cPort, buffer, buffer.Length);
                    }
                    break;
            }
        }

        /// <summary>
        /// 문자열을 프린터로 전송한다.
        /// </summary>
        /// <param name="p">포스프린터객체</param>
        /// <param name="text">전송내용</param>
        public void Write(Printer p, string text)
        {
            // String form of Write with the same channel rules; PrintBuffer uses it for the
            // command strings from PrinterCommand.
            string buffer = text;
            switch (p.Connect)
            {
                case PrinterConnectTypeEnum.Server:
                    if (_socClient != null && _socClient.Connected)
                    {
                        string arg = buffer;
                        string msg = (char)0x02 + "V01" + (char)0x1C + "C03" + (char)0x1C + p.Port + (char)0x1C + AppDefine.PosConfig.PosName + (char)0x1C + (char)0x1d + arg + (char)0x1d + (char)0x03;
                        _socClient.Send(Encoding.UTF8.GetBytes(msg), 5000, out _socError);
                    }
                    break;

                case PrinterConnectTypeEnum.Driver:
                    IntPtr handle = p.Handle;
                    if (handle != System.IntPtr.Zero)
                    {
                        int count = 0;
                        // The length passed to the spooler is Util.LenH of the string, not its
                        // character count.
                        bool result = WritePrinter(handle, buffer, Util.LenH(buffer), ref count);
                    }
                    break;

                case PrinterConnectTypeEnum.File:
                    if (text == "")
                    {
                        return;
                    }

                    if (_previewFile != null)
                    {
                        string str = ArrangePreviewString(buffer);

                        if(str.Contains("doubleWidthandHeight")||str.Contains("doubleHeight"))
                        {
                            str = str + "<br>";
                        }

                        _previewFile.WriteLine(str);
                    }
                    break;

                default:
                    string cPort = "COM" + Util.ToString(p.Port);
                    if (SerialHelper.Instance.IsOpen(cPort))
                    {
                        // Serial text is encoded as EUC-KR before sending, the same encoding
                        // BufferAdd uses for text lines.
                        Encoding e = Encoding.GetEncoding("euc-kr");
                        byte[] b = e.GetBytes(buffer);
                        SerialHelper.Instance.Send(cPort, b, b.Length);
                    }
                    break;
            }
        }

        /// <summary>
        /// 프린터 연결을 해제함
        /// </summary>
        /// <param name="p">포스프린터객체</param>
        public void Close(Printer p)
        {
            // Ends whatever Open started for this printer type and always resets p.Handle, so a
            // later Write for a driver printer is ignored until the next Open.
            switch (p.Connect)
            {
                case PrinterConnectTypeEnum.Server:
                    string msg;
                    if (_socClient != null && _socClient.Connected)
                    {
                        // The C04 frame is sent first, then after a 100 ms pause the C02 frame,
                        // and only then is the socket closed; the fields are cleared even when it
                        // was never connected.
                        msg = (char)0x02 + "V01" + (char)0x1C + "C04" + (char)0x1C + p.Port + (char)0x1C + AppDefine.PosConfig.PosName + (char)0x1C + (char)0x1d + (char)0x03;
                        _socClient.Send(Encoding.UTF8.GetBytes(msg), 5000, out _socError);
                        Thread.Sleep(100);

                        msg = (char)0x02 + "V01" + (char)0x1C + "C02" + (char)0x1C + p.Port + (char)0x1C + AppDefine.PosConfig.PosName + (char)0x1C + (char)0x1d + (char)0x03;
                        _socClient.Send(Encoding.UTF8.GetBytes(msg), 5000, out _socError);

                        _socClient.Disconnect();
                    }
                    _socClient = null;
                    _socError = null;
                    break;

                case PrinterConnectTypeEnum.Driver:
                    IntPtr handle = p.Handle;
                    if (handle != System.IntPtr.Zero)
                    {
                        // End page, end document, then close, the reverse of the start calls in
                        // Open.
                        EndPagePrinter(handle);
                        EndDocPrinter(handle);
                        ClosePrinter(handle);
                    }
                    break;

                case PrinterConnectTypeEnum.File:
                    // Closes the HTML body and document and flushes before closing, so the preview
                    // file is complete on disk.
                    if (_previewFile != null)
                    {
                        _previewFile.WriteLine("</body>");
                        _previewFile.WriteLine("</html>");
                        _previewFile.Flush();
                        _previewFile.Close();
                    }
                    break;

                default:
                    string cPort = "COM" + Util.ToString(p.Port);
                    if (SerialHelper.Instance.IsOpen(cPort))
                    {
                        SerialHelper.Instance.Release(cPort);
                    }
                    break;
            }


            p.Handle = System.IntPtr.Zero;

        }


        #endregion

        #region PrinterReserved 속성 - 프린터예약문자 처리


        /// <summary>
        /// 프린터예약문자를 실제 내용으로 처리함(문자열)
        /// </summary>
        /// <param name="p">포스프린터객체</param>
        /// <param name="buffer">버퍼내용</param>
        public string GeneratePrinterReserved(Printer p, string buffer)
        {
            // Creates a PrinterReserved for the given printer on every call and returns the buffer
            // with that printer's reserved values filled in.
            PrinterReserved pr = new PrinterReserved(p);
            return pr.GetNormalValue(buffer);
        }

        /// <summary>
        /// 프린터예약문자를 실제 내용으로 처리함(바이너리)
        /// </summary>
        /// <param name="p">포스프린터객체</param>
        /// <param name="buffer">버퍼내용</param>
        public byte[] GeneratePrinterReserved(Printer p, byte[] buffer)
        {
            PrinterReserved pr = new PrinterReserved(p);
            return pr.GetNormalValue(buffer);
        }
        #endregion

        #region 버퍼 관련 함수

        /// <summary>
        /// Clears the old array first, then creates a 12-by-count array of null slots; for example,
        /// 3 drivers give 12 partitions with 3 columns each.
        /// </summary>
        public void BufferInit(int count, bool useDriverBuffer)
        {
            BufferClear();
            _buffer = Array.CreateInstance(typeof(PrintBuffer), 12, count);
            _useDriverBuffer = useDriverBuffer;
        }

        public int BufferAdd(PrintPartitionEnum part, PrinterDriverEnum prtDriver, string buffer)
        {
            // The column is the driver's position in _prtDrivers; a driver not in the list adds
            // nothing, but the partition's count is still returned.
            int index = _prtDrivers.IndexOf(prtDriver);
            if (index >= 0)
            {
                // The buffer is created lazily with one column per driver on first use, keeping
                // the current lookup mode.
                if (_buffer == null)
                {
                    BufferInit(_prtDrivers.Count, _useDriverBuffer);
                }
                PrintBuffer buff = (PrintBuffer)_buffer.GetValue((int)part, index);
                if (buff == null)
                {
                    buff = new PrintBuffer(part);
                }
                // Text is stored as EUC-KR bytes, the encoding Write uses to read it back for
                // server and preview output.
                buff.Add(Encoding.GetEncoding("euc-kr").GetBytes(buffer));
                _buffer.SetValue(buff, (int)part, index);
            }
            // Returns the largest entry count of this partition across all columns, not the count
            // for the column just written.
            return BufferCount(part);
        }

        public int BufferAdd(PrintPartitionEnum part, int prtNo, string buffer)
        {
            // Here the column is the printer's position in Printers, whatever the lookup mode, so
            // it only lines up with PrintBuffer when the buffer was set up per printer.
            int index = this.Printers.Index(prtNo);
            if (index >= 0)
            {
                if (_buffer == null)
                {
                    BufferInit(Math.Max(_prtDrivers.Count, this.Printers.Count), _useDriverBuffer);
                }
                PrintBuffer buff = (PrintBuffer)_buffer.GetValue((int)part, index);
                if (buff == null)
                {
                    buff = new PrintBuffer(part);
                }
                buff.Add(Encoding.GetEncoding("euc-kr").GetBytes(buffer));
                _buffer.SetValue(buff, (int)part, index);
            }
            return BufferCount(part);
        }

        public int BufferAdd(PrintPartitionEnum part, int prtNo, byte[] buffer)
        {
            int index = this.Printers.Index(prtNo);
            if (index >= 0)
            {
                if (_buffer == null)
                {
                    BufferInit(Math.Max(_prtDrivers.Count, this.Printers.Count), _useDriverBuffer);
                }
                PrintBuffer buff = (PrintBuffer)_buffer.GetValue((int)part, index);
                if (buff == null)
                {
                    buff = new PrintBuffer(part);
                }
                buff.Add(buffer);
                _buffer.SetValue(buff, (int)part, index);
            }
            return BufferCount(part);
        }

        public int BufferAdd(PrintPartitionEnum part, string buffer)
        {
            // Without a target, text goes to the first driver's column or the first printer's
            // column, depending on the lookup mode.
            if (_useDriverBuffer)
            {
                return BufferAdd(part, _prtDrivers[0], buffer);
            }
            else
            {
                return BufferAdd(part, this.Printers.FirstID, buffer);
            }
        }

        /// <summary>
        /// Shortcut for the Header partition.
        /// </summary>
        public int BufferAdd(string buffer)
        {
            return BufferAdd(PrintPartitionEnum.Header, buffer);
        }

        /// <summary>
        /// Binary lines always go to the first printer's column of the Header partition.
        /// </summary>
        public int BufferAdd(byte[] buffer)
        {
            return BufferAdd(PrintPartitionEnum.Header, this.Printers.FirstID, buffer);
        }

        public void BufferClear(PrintPartitionEnum part)
        {
            // The number of columns cleared follows the current lookup mode, either the driver
            // count or the printer count.
            int count = _useDriverBuffer ? _prtDrivers.Count : this.Printers.Count;

            for (int i = 0; i < count; i++)
            {
                PrintBuffer buff;
                try
                {

                    buff = (PrintBuffer)_buffer.GetValue((int)part, i);

                    // Null slots are filled with empty PrintBuffer objects so later reads of the
                    // partition see a buffer with Count 0.
                    if (buff == null)
                    {
                        buff = new PrintBuffer(part);
                    }
                    else
                    {
                        buff.Clear();
                    }

                    _buffer.SetValue(buff, (int)part, i);
                }
                catch (Exception)
                {
                    buff = new PrintBuffer(part);
                    _buffer.SetValue(buff, (int)part, 0);
                }
            }
        }

        public void BufferClear()
        {
            if (_buffer != null)
            {
                // Walks every partition from 0 to 11; nothing happens before the buffer has been
                // created.
                for (PrintPartitionEnum part = PrintPartitionEnum.Header; (int)part <= 11; part++)
                {
                    BufferClear(part);
                }
            }

        }

        public int BufferCount(PrintPartitionEnum part)
        {
            // Takes the maximum, not the sum, over columns: if column 0 holds 3 entries and column
            // 1 holds 5, the result is 5.
            if (_buffer == null)
            {
                return 0;
            }
            int count = _useDriverBuffer ? _prtDrivers.Count : this.Printers.Count, result = 0;
            for (int i = 0; i < count; i++)
            {
                PrintBuffer buff = (PrintBuffer)_buffer.GetValue((int)part, i);
                if (buff != null)
                {
                    result = Math.Max(result, buff.Count);
                }
            }
            return result;
        }

        public int BufferCount()
        {
            // Adds the per-partition maximums; for example, maximums 5 in the Header and 2 in the
            // Body give 7.
            int result = 0;
            for (PrintPartitionEnum part = PrintPartitionEnum.Header; (int)part <= 11; part++)
            {
                result += BufferCount(part);
            }
            return result;
        }

        #endregion

        #region 서식변환 함수

        public void MakeFormedBuffer(PrintPartitionEnum part, List<PrinterDriverEnum> drivers, Printers printers, ReservedValue reserved)
        {
            // Fills the buffer for one partition; with no drivers nothing is formatted.
            if (drivers.Count == 0)
            {
                return;
            }

            // Body and the listed summary partitions repeat their form rows once per list row
            // through MakeListBuffer; every other partition is formatted once by MakeNormalBuffer.
            switch (part)
            {
                case PrintPartitionEnum.Body:
                case PrintPartitionEnum.Summary_Credit:
                case PrintPartitionEnum.Summary_Cashreceipt:
                case PrintPartitionEnum.Summary_Barcode:
                case PrintPartitionEnum.Summary_Point:
                    MakeListBuffer(part, drivers, printers, reserved);
                    break;
                case PrintPartitionEnum.Summary_Discount:
                case PrintPartitionEnum.Summary_Gift:
                    MakeListBuffer(part, drivers, printers, reserved);
                    break;
                default:
                    MakeNormalBuffer(part, drivers, printers, reserved);
                    break;
            }
        }

        /// <summary>
        /// 출력서식이 Header, Footer, Summary인 경우 사용함
        /// </summary>
        private void MakeNormalBuffer(PrintPartitionEnum part, List<PrinterDriverEnum> drivers, Printers printers, ReservedValue reserved)
        {
            // Works through the partition's form rows in order; fields with the same row number
            // are placed on one line, and a line is sent to the buffer when the row number rises
            // or the rows run out.
            DataTable dt = this.PrintForm[part];
            if (dt.Rows.Count == 0)
            {
                return;
            }

            PrinterCommand pc = new PrinterCommand();
            pc.UseCompress = _usecompress;

            // line, adjust and lineBin hold the current row per driver, used for the Summary
            // partition and for binary rows.
            Dictionary<PrinterDriverEnum, string> line = new Dictionary<PrinterDriverEnum, string>();
            Dictionary<PrinterDriverEnum, int> adjust = new Dictionary<PrinterDriverEnum, int>();
            Dictionary<PrinterDriverEnum, byte[]> lineBin = new Dictionary<PrinterDriverEnum, byte[]>();

            // printerLine and printerAdjust hold the current row per printer, used by every other
            // partition, so printer-specific reserved values can differ between printers on the
            // same driver.
            Dictionary<int, string> printerLine = new Dictionary<int, string>();
            Dictionary<int, int> printerAdjust = new Dictionary<int, int>();

            foreach (PrinterDriverEnum d in drivers)
            {
                line.Add(d, new string(' ', 160));
                adjust.Add(d, 0);
            }

            foreach (KeyValuePair<int, Printer> p in printers)
            {
                printerLine.Add(p.Key, new string(' ', 160));
                printerAdjust.Add(p.Key, 0);
            }

            // tRow is the row number being built; flag says whether that row is sent, flagbin
            // whether it is sent as binary bytes instead of text.
            int tRow = 0;
            bool flag = true;
            bool flagbin = false;
            bool flagx = false;
            Dictionary<int, string> sLine;

            foreach (DataRow row in dt.Rows)
            {
                // When the row number rises, the finished row is sent only if flag, left by the
                // last field processed, is true. All per-driver and per-printer lines then start
                // over as 160 spaces with zero adjustment.
                int row_num = Util.ToInteger(row["row"]);

                // 행이 바뀌면 해당행까지 버퍼에 추가한다.
                if (tRow > 0 && row_num > tRow)
                {
                    if (flag)
                    {
                        if (flagbin)
                        {
                            LineAdd(part, printers, lineBin);
                        }
                        else
                        {
                            // 요약의 경우 통합하여 출력한다.
                            switch (part)
                            {
                                case PrintPartitionEnum.Summary:
                                    LineAdd(part, printers, line);
                                    break;
                                default:
                                    foreach (KeyValuePair<int, Printer> p in printers)
                                    {
                                        LineAdd(part, p.Value, printerLine[p.Key]);
                                    }
                                    break;
                            }
                        }
                    }
                    foreach (PrinterDriverEnum d in drivers)
                    {
                        line[d] = new string(' ', 160);
                        adjust[d] = 0;
                    }

                    foreach (KeyValuePair<int, Printer> p in printers)
                    {
                        printerLine[p.Key] = new string(' ', 160);
                        printerAdjust[p.Key] = 0;
                    }

                    flagx = false;
                }
                tRow = row_num;

                // sLine holds this field's text after each printer's own reserved values are
                // filled in, keyed like Printers.
                sLine = new Dictionary<int, string>();
                foreach (KeyValuePair<int, Printer> p in printers)
                {
                    sLine.Add(p.Key, "");
                }

                string group = Util.ToString(row["group"]);
                string content = Util.ToString(row["content"]);
                string buff = "";

                #region 예약문자처리

                // An "nts" field whose value resolves to non-empty text draws a notice bitmap
                // named after the group (nts.bmp in the application folder), with layout and text
                // read from receipt.ini.
                if (group == "nts")
                {
                    flag = reserved.GetNormalValue(content, group, ref content);
                    if (flag && content != "")
                    {
                        IniFile iniFile = new IniFile(AppDefine.ApplicationPath + "\\receipt.ini");

                        // Width defaults to 576; the message setting is split on '|', one drawn
                        // line per piece.
                        int logoWidth = iniFile.GetInt16("nts", "width", 576);
                        int logoHeight = 100;
                        List<object[]> drawProps = new List<object[]>();

                        // 메시지 출력
                        string[] text = iniFile.GetString("nts", "msg_text", "가맹점명, 가맹점 주소가 실제와 다른 경우 신고 안내|☏여신금융협회 (02)2011-0700 위장가맹점 확정시 포상금 10만원 지급").Trim().Split('|');

                        // msg_resize controls whether each message line is fitted to its
                        // rectangle; only the exact text "true" turns it on.
                        bool isFitText = (iniFile.GetString("nts", "msg_resize", "true").Trim() == "true");

                        int offset = 0;

                        // The "top" layout puts a logo in the left half and the message lines in
                        // the right half. With the defaults, width 576, height 100 and two lines,
                        // each line is 50 high in a 288-wide area starting at x 278.
                        if (iniFile.GetString("nts", "position", "bottom").Trim() == "top")
                        {
                            logoHeight = iniFile.GetInt16("nts", "height", 100);
                            int eachHeight = logoHeight / text.Length;

                            string logoImgPath = iniFile.GetString("nts", "logo_img", "").Trim();
                            bool existLogoImg = false;

                            if (logoImgPath != "")
                            {
                                existLogoImg = File.Exists(AppDefine.ApplicationPath + "\\" + logoImgPath);
                            }

                            if (existLogoImg)
                            {
                                // A logo image file, when present, fills the left half at full
                                // height; otherwise two text blocks, each half the height, are
                                // drawn there.
                                drawProps.Add(new object[] { new Size(0, 0), new Rectangle(0, 0, logoWidth / 2, logoHeight), null, AppDefine.ApplicationPath + "\\" + logoImgPath, true});
                            }
                            else
                            {
                                drawProps.Add(new object[] { new Size(0, 0), new Rectangle(0, 0, logoWidth / 2, logoHeight / 2), 
                                        new TextProperty {
                                            TextStyle = TextStylesEnum.None, 
                                            Font = new Font(iniFile.GetString("nts", "logo_top_font", "바탕").Trim(), 80f, FontStyle.Bold), 
                                            Color = Color.Black }, 
                                        iniFile.GetString("nts", "logo_top_text", "예시상사").Trim(), true });

                                drawProps.Add(new object[] { new Size(0, 0), new Rectangle(0, logoHeight / 2, logoWidth / 2, logoHeight / 2),
                                        new TextProperty {
                                            TextStyle = TextStylesEnum.None, 
                                            Font = new Font(iniFile.GetString("nts", "logo_bottom_font", "Arial Black").Trim(), 80f, FontStyle.Bold), 
                                            Color = Color.Black },
                                        iniFile.GetString("nts", "logo_bottom_text", "SYSARO#").Trim(), true });
                            }

                            // Message lines are stacked downward: offset grows by eachHeight, so
                            // line n starts at n times eachHeight.
                            foreach (string txt in text)
                            {
                                drawProps.Add(new object[] { 
                                    new Size(logoWidth / 2 + 10, logoHeight),
                                    new Rectangle(logoWidth / 2 - 10, offset, logoWidth / 2, eachHeight),
                                    new TextProperty {
                                        TextStyle = TextStylesEnum.None, 
                                        Font = new Font(iniFile.GetString("nts", "msg_font", "굴림").Trim(), 14f, FontStyle.Bold), 
                                        Color = Color.Black }, 
                                    txt, isFitText });
                                offset += eachHeight;
                            }
                        }
                        else
                        {
                            // The bottom layout stacks lines across the full width. With the
                            // default height 40 and two lines, each line is 20 high at offsets 0
                            // and 20; a single line is never fitted.
                            logoHeight = iniFile.GetInt16("nts", "height", 40);
                            int eachHeight = logoHeight / text.Length;

                            if (text.Length == 1)
                            {
                                isFitText = false;
                            }

                            foreach (string txt in text)
                            {
                                drawProps.Add(new object[] {  
                                    isFitText ? new Size(0, 0) : new Size(logoWidth, eachHeight), 
                                    new Rectangle(0, offset, logoWidth, eachHeight),
                                    new TextProperty {
                                        TextStyle = TextStylesEnum.None, 
                                        Font = new Font(iniFile.GetString("nts", "msg_font", "굴림").Trim(), 12f, FontStyle.Bold), 
                                        Color = Color.Black }, 
                                    txt,
                                    isFitText });

                                offset += eachHeight;
                            }
                        }

                        // Writes the composed bitmap to disk; it is not added to the buffer here,
                        // so another field can pick it up by name.
                        UtilDraw.DrawText(AppDefine.ApplicationPath + "\\" + group + ".bmp", new Size(logoWidth, logoHeight), drawProps);
                    }
                }

                #endregion

                #region 이미지 및 바코드 및 QR코드 처리

                // A field is handled as an image, a barcode or a QR code when its content holds
                // the matching tag, checked in that order; otherwise it is text.
                string subType = "";
                if (content.IndexOf("<img:") > -1)
                {
                    subType = "img";
                }
                else if (content.IndexOf("<bc:") > -1)
                {
                    subType = "bc";
                }
                else if (content.IndexOf("<qr:") > -1)
                {
                    subType = "qr";
                }
                #region 이미지처리
                switch (subType)
                {
                    case "img":
                        flag = true;
                        flagbin = true;
                        // The print column is the tag's position in the content plus the form
                        // column, and a result of 0 becomes 1. Example: "<img:logo:0.5>" in form
                        // column 0 gives column 1.
                        int col = content.IndexOf("<img:");
                        col = col + Util.ToInteger(row["col"]);

                        if (col == 0)
                        {
                            col = 1;
                        }

                        // Removing the tag leaves "name:ratio"; the first piece names a .bmp in
                        // the application folder, and flag records whether that file exists.
                        string value = content.Replace("<img:", "").Replace(">", "").Trim();
                        string imgFile = String.Format("{0}\\{1}.bmp", AppDefine.ApplicationPath, Util.Piece(value, ':', 0));
                        flag = File.Exists(imgFile);

                        byte[] bin = new byte[] { };

                        foreach (PrinterDriverEnum d in drivers)
                        {
                            pc.Driver = d;

                            if (flag)
                            {
                                // A missing or zero ratio becomes 1.0; with "logo:0.5" the image
                                // is printed at ratio 0.5.
                                float ratio = (float)Util.ToSingle(Util.Piece(value, ':', 1));
                                if (ratio == 0)
                                {
                                    ratio = (float)1.0;
                                }
                                bin = pc._print_image(imgFile, col, ratio);
                            }
                            else
                            {
                                // When the file is missing, the no-argument _print_image result is
                                // stored for every driver, but flag stays false, so the row is
                                // sent only if a later field on it sets flag.
                                bin = pc._print_image();
                            }
                            lineBin[d] = bin;
                        }
                        break;
                    #endregion
                    #region 바코드처리
                    case "bc":
                        flag = true;
                        flagbin = true;

                        // The barcode value is resolved through the reserved values; when nothing
                        // resolves, flag turns false and no bytes are stored for this field.
                        value = content.Replace("<bc:", "").Replace(">", "").Trim();
                        if (reserved.GetNormalValue(value, group, ref buff))
                        {
                            foreach (PrinterDriverEnum d in drivers)
                            {
                                pc.Driver = d;
                                bin = pc._print_barcode(buff);
                                lineBin[d] = bin;
                            }
                        }
                        else
                        {
                            flag = false;
                        }
                        break;
                    #endregion
                    #region QR코드처리
                    case "qr":
                        flag = true;
                        flagbin = true;

                        // The QR column is worked out like the image column; an unresolved
                        // reserved value leaves the tag text itself as the encoded data.
                        col = content.IndexOf("<qr:");
                        col = col + Util.ToInteger(row["col"]);

                        if (col == 0)
                        {
                            col = 1;
                        }

                        value = content.Replace("<qr:", "").Replace(">", "").Trim();
                        if (reserved.GetNormalValue(value, group, ref buff))
                        {
                            value = buff;
                        }
                        // Every QR code goes through the same qr_temp.bmp file, so each code is
                        // encoded, saved and read back before the next one overwrites it.
                        imgFile = String.Format("{0}\\{1}.bmp", AppDefine.ApplicationPath, "qr_temp");
                        QRCodeEncoder ft = new QRCodeEncoder();
                        ft.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
                        ft.QRCodeScale = 4;
                        // Byte mode, scale 4 and error correction L; data longer than 90
                        // characters uses version 9, otherwise version 6. For example, 100
                        // characters give version 9 and 40 give version 6.
                        ft.QRCodeVersion = value.Length > 90 ? 9 : 6;
                        ft.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;

                        Image image = ft.Encode(value);
                        // The encoded image is reduced to 1 bit per pixel before saving, and then
                        // printed at ratio 1.
                        Bitmap bitmap = UtilDraw.BitmapTo1Bpp((Bitmap)image);

                        bitmap.Save(imgFile);
                        bitmap.Dispose();
                        image.Dispose();

                        flag = File.Exists(imgFile);

                        bin = new byte[] { };

                        foreach (PrinterDriverEnum d in drivers)
                        {
                            pc.Driver = d;

                            if (flag)
                            {
                                bin = pc._print_image(imgFile, col, 1);
                            }
                            else
                            {
                                bin = pc._print_image();
                            }
                            lineBin[d] = bin;
                        }
                        break;
                    #endregion
                    default:
                        #region 텍스트처리
                        flagbin = false;

                        // Summary text uses the summary values and only the per-driver line; other
                        // partitions use the normal values and then also apply each printer's own
                        // reserved values.
                        if (part == PrintPartitionEnum.Summary)
                        {
                            flag = reserved.GetSummaryValue(content, group, ref buff);

                            if (flag)
                            {
                                content = buff;
                            }
                        }
                        else
                        {
                            flag = reserved.GetNormalValue(content, group, ref buff);

                            if (flag)
                            {
                                content = buff;
                            }

                            // 출력기별 예약문자 처리
                            foreach (KeyValuePair<int, Printer> p in printers)
                            {
                                sLine[p.Key] = content;
                                PrinterReserved pr = new PrinterReserved(p.Value);
                                sLine[p.Key] = pr.GetNormalValue(sLine[p.Key]);

                                // A field that had no normal reserved value is still printed when
                                // a printer's own replacement changed its text.
                                if (!flag && sLine[p.Key] != content)
                                {
                                    flag = true;
                                }
                            }

                        }

                        if (flag)
                        {
                            // The content is aligned into the form's field length; attrib holds
                            // the print attributes from the form's attrib code, and "r" in attrib2
                            // asks for inverse print, which is used only when reserved.isInvert()
                            // agrees.
                            int length = Util.ToInteger(row["length"]);
                            int attrib = pc.CharToAttrib(Util.ToString(row["attrib"]));
                            StringAlignEnum align = (StringAlignEnum)row["align"];
                            content = Util.StringAlign(content, align, length);

                            bool invert = (Util.ToString(row["attrib2"]) == "r");
                            if (invert)
                            {
                                invert = reserved.isInvert();
                            }

                            int column = Util.ToInteger(row["col"]);

                            if (!flagx)
                            {
                                flagx = pc.CheckHeightx2(attrib);
                            }

                            // The field is rendered once per driver, because each driver's
                            // PrinterCommand gives different control codes and so a different line
                            // length.
                            foreach (PrinterDriverEnum d in drivers)
                            {
                                pc.Driver = d;
                                buff = GenerateCommandedString(pc, content, attrib, invert);
                                // Form columns count from 1 and are moved by adjust, the extra
                                // width of control codes already placed on this line; any negative
                                // result is set to 0.
                                col = column + adjust[d] - 1;
                                if (col < 0) col = 0;
                                string tempBuff = Util.MidH(line[d], col);
                                // When non-blank text already sits at or after the target
                                // position, the pending row is sent as it is and all lines restart
                                // blank, so the field opens a new line instead of overwriting.
                                if (tempBuff.Trim() != "")
                                {
                                    switch (part)
                                    {
                                        case PrintPartitionEnum.Summary:
                                            LineAdd(part, printers, line);
                                            break;
                                        default:
                                            foreach (KeyValuePair<int, Printer> p in printers)
                                            {
                                                LineAdd(part, p.Value, printerLine[p.Key]);
                                            }
                                            break;
                                    }
                                    foreach (PrinterDriverEnum dd in drivers)
                                    {
                                        line[dd] = new string(' ', 160);
                                        adjust[dd] = 0;
                                    }
                                    foreach (KeyValuePair<int, Printer> p in printers)
                                    {
                                        printerLine[p.Key] = new string(' ', 160);
                                        printerAdjust[p.Key] = 0;
                                    }
                                }

                                // The column is worked out again because the flush above may have
                                // reset adjust to 0.
                                col = column + adjust[d] - 1;
                                if (col < 0) col = 0;
                                line[d] = Util.MidH(line[d], col, Util.LenH(buff), buff);
                                // adjust grows by the command length the field added. Example:
                                // content 8 wide rendered to 12 gives +4; in double width outside
                                // preview, 8 more is taken off, giving -4.
                                int ww = (!_preview && pc.CheckWidthx2(attrib) ? Util.LenH(content) : 0);
                                adjust[d] += Util.LenH(buff) - Util.LenH(content) - ww;

                                // Printer lines repeat the placement with each printer's own text,
                                // but only for printers whose driver matches the one just
                                // rendered.
                                foreach (KeyValuePair<int, Printer> p in printers)
                                {
                                    Printer ptr = p.Value;
                                    if (ptr.Driver != d)
                                    {
                                        continue;
                                    }
                                    sLine[p.Key] = Util.StringAlign(sLine[p.Key], align, length);
                                    buff = GenerateCommandedString(pc, sLine[p.Key], attrib, invert);
                                    printerLine[p.Key] = Util.MidH(printerLine[p.Key], column + printerAdjust[p.Key] - 1, Util.LenH(buff), buff);
                                    ww = (!_preview && pc.CheckWidthx2(attrib) ? Util.LenH(sLine[p.Key]) : 0);
                                    printerAdjust[p.Key] += Util.LenH(buff) - Util.LenH(sLine[p.Key]) - ww;
                                }
                            }
                        }
                        break;
                        #endregion
                }
                #endregion
            }
            // After the last form row, the pending row is sent under the same rules as a row
            // change.
            if (flag)
            {
                if (flagbin)
                {
                    LineAdd(part, printers, lineBin);
                }
                else
                {
                    switch (part)
                    {
                        case PrintPartitionEnum.Summary:
                            LineAdd(part, printers, line);
                            break;
                        default:
                            foreach (KeyValuePair<int, Printer> p in printers)
                            {
                                LineAdd(part, p.Value, printerLine[p.Key]);
                            }
                            break;
                    }
                }
            }
        }

        private string ArrangePreviewString(string src)
        {
            string result = src;
            // Spaces are replaced before the span tags are inserted, so the spaces inside the new
            // class attributes are kept.
            result = result.Replace(" ", "&nbsp;");
            // The size markers become spans with the classes defined in the preview HTML head;
            // "<2>" and "</2>" become a plain span and its end.
            result = result.Replace("<H>", "<span class=\"doubleHeight\">");
            result = result.Replace("<W>", "<span class=\"doubleWidth\">");
            result = result.Replace("<WH>", "<span class=\"doubleWidthandHeight\">");
            result = result.Replace("<2>", "<span>");
            result = result.Replace("</2>", "</span>");

            return result;
        }

        private string ArrangeReservedString(string src)
        {
            string result = src;
            // Removes every "<space>" token; list lines pass through this just before they are
            // sent.
            result = result.Replace("<space>", "");

            return result;
        }

        private string ArrangePreviewString_old(string src)
        {
            string result = src;
            int pos = 0, eol = 0;

            while (true)
            {
                pos = result.IndexOf("</span> ", eol);
                if (pos == -1) break;
                pos += 7;

                if (result.Substring(pos).Trim() == "") break;

                eol = result.IndexOf("<span", pos + 1);
                result = result.Substring(0, pos) + "<span>" + Util.ReplicateString("&nbsp;", eol - pos) + "</span>" + result.Substring(eol);
            }

            pos = 0;
            if (result.Substring(pos, 1) == " ")
            {
                eol = result.IndexOf("<span", pos + 1);
                if (eol > 0)
                {
                    result = "<span>" + Util.ReplicateString("&nbsp;", eol) + "</span>" + result.Substring(eol);
                }
                else
                {
                    Encoding enc = Encoding.GetEncoding("euc-kr");
                    byte[] buff = enc.GetBytes(result);
                    for (int i = 1; i < buff.Length; i++)
                    {
                        if (buff[i] != 32)
                        {
                            eol = i;
                            break;
                        }
                    }
                    result = result = "<span>" + Util.ReplicateString("&nbsp;", eol) + "</span>" + result.Substring(eol);
                }
            }
            return result;
        }

        /// <summary>
        /// 출력서식이 Body 인경우 - 출력물의 예약문자가 리스트(<l:0001>)
        /// </summary>
        private void MakeListBuffer(PrintPartitionEnum part, List<PrinterDriverEnum> drivers, Printers printers, ReservedValue reserved)
        {
            // Repeats the whole form once for each list row l that the reserved values say is
            // printable; each list row can go to its own printer set.
            DataTable dt = this.PrintForm[part];
            if (dt.Rows.Count == 0)
            {
                return;
            }

            PrinterCommand pc = new PrinterCommand();
            pc.UseCompress = _usecompress;

            Dictionary<PrinterDriverEnum, string> line = new Dictionary<PrinterDriverEnum, string>();
            Dictionary<PrinterDriverEnum, int> adjust = new Dictionary<PrinterDriverEnum, int>();
            Dictionary<PrinterDriverEnum, byte[]> lineBin = new Dictionary<PrinterDriverEnum, byte[]>();

            foreach (PrinterDriverEnum d in drivers)
            {
                line.Add(d, new string(' ', 160));
                adjust.Add(d, 0);
            }

            int tRow = 0;
            bool printable = false;
            bool flagbin = false;
            bool flagx = false;
            Printers ptrs;
            string setNo = "";
            int row = 0, rows = 0;

            // Body uses ListRows with UseSummary; the summary partitions use SummaryListRows.
            rows = (part == PrintPartitionEnum.Body ? reserved.ListRows(UseSummary) : reserved.SummaryListRows());

            for (int l = 0; l < rows; l++)
            {
                flagbin = false;
                flagx = false;

                if (part == PrintPartitionEnum.Body)
                {
                    // setNo comes back as the printer-number set for this list row.
                    printable = reserved.isPrintableList(UseSummary, l, ref setNo);
                }
                else
                {
                    printable = reserved.isPrintableSummaryList(l, ref setNo);
                }

                if (!printable)
                {
                    continue;
                }

                // An empty set falls back to this object's default printer-number set.
                if (setNo == "")
                {
                    setNo = this.Printers.PrinterNoList.PrintNoSet;
                }

                tRow = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    row = Util.ToInteger(dr["row"]);

                    // On a row change, a binary row or a non-blank text row is sent to the list
                    // row's printers, or to the preview pseudo-printer for text in preview mode;
                    // lines then restart blank.
                    if (tRow > 0 && row > tRow)
                    {
                        if (flagbin)
                        {
                            LineAdd(part, new Printers(_posName, setNo), lineBin);
                        }
                        else
                        {
                            // Only the first driver's line is checked to decide whether the row is
                            // blank.
                            if (line[drivers[0]] != new string(' ', 160))
                            {
                                if (_preview)
                                {
                                    Printer prt = new Printer();
                                    prt.Name = "미리보기";
                                    prt.Desc = "html";
                                    prt.Port = _prtType.ToString();
                                    ptrs = new Printers(prt);
                                }
                                else
                                {
                                    ptrs = new Printers(_posName, setNo);
                                }

                                // 프린터출력물의 특정list에 항목이 1개도  없을 경우 대비 empy line 1개를 문자하여 출력함
                                if (part == PrintPartitionEnum.Body && reserved.isEmptyAddableList(l))
                                {
                                    // For the Body, an empty line is sent before the row when
                                    // isEmptyAddableList(l) is true.
                                    LineAdd(part, ptrs, "");
                                }

                                foreach (PrinterDriverEnum d in drivers)
                                {
                                    // "<space>" tokens are removed from every driver line before
                                    // they are sent.
                                    line[d] = ArrangeReservedString(line[d]);
                                }

                                LineAdd(part, ptrs, line);
                            }
                        }
                        foreach (PrinterDriverEnum d in drivers)
                        {
                            line[d] = new string(' ', 160);
                            adjust[d] = 0;
                        }
                        flagx = false;
                    }

                    tRow = row;
                    string group = Util.ToString(dr["group"]);
                    string content = Util.ToString(dr["content"]);
                    string buff = "";

                    #region 바코드처리

                    // Barcode fields use the summary list value for this list row even in the
                    // Body, and the field loop moves on right after, so the barcode never adds
                    // text to the line.
                    if (content.IndexOf("<bc:") > -1)
                    {
                        string value = content.Replace("<bc:", "").Replace(">", "").Trim();
                        if (reserved.GetSummaryListValue(value, l, group, ref buff))
                        {
                            foreach (PrinterDriverEnum d in drivers)
                            {
                                pc.Driver = d;
                                byte[] bin = pc._print_barcode(buff);
                                lineBin[d] = bin;
                            }
                            flagbin = true;
                        }
                        // flagbin stays true only until the next non-barcode field, which sets it
                        // back to false.
                        continue;
                    }

                    flagbin = false;

                    #endregion

                    // Fields whose value does not resolve are skipped; in the Body a value that
                    // resolves to an empty string is skipped too.
                    if (part == PrintPartitionEnum.Body ? reserved.GetListValue(UseSummary, content, l, group, ref buff) : reserved.GetSummaryListValue(content, l, group, ref buff))
                    {
                        if (part == PrintPartitionEnum.Body && buff == "")
                        {
                            continue;
                        }

                        content = buff;
                        int length = Util.ToInteger(dr["length"]);

                        content = Util.StringAlign(content, (StringAlignEnum)dr["align"], length);

                        int attrib = pc.CharToAttrib(Util.ToString(dr["attrib"]));

                        bool invert = (Util.ToString(dr["attrib2"]) == "r");
                        if (invert)
                        {
                            // Inverse print needs both "r" in attrib2 and isInvert for this list
                            // row.
                            invert = reserved.isInvert(UseSummary, l);
                        }

                        int column = Util.ToInteger(dr["col"]);

                        if (!flagx)
                        {
                            flagx = pc.CheckHeightx2(attrib);
                        }

                        foreach (PrinterDriverEnum d in drivers)
                        {
                            pc.Driver = d;
                            buff = GenerateCommandedString(pc, content, attrib, invert);

                            int col = column + adjust[d] - 1;
                            if (col < 0) col = 0;
                            string tempBuff = Util.MidH(line[d], col);
                            // Same collision rule as in MakeNormalBuffer, but the flushed line
                            // always goes to the list row's printer set, preview or not.
                            if (tempBuff.Trim() != "")
                            {
                                LineAdd(part, new Printers(_posName, setNo), line);
                                foreach (PrinterDriverEnum dd in drivers)
                                {
                                    line[dd] = new string(' ', 160);
                                    adjust[dd] = 0;
                                }
                            }

                            col = column + adjust[d] - 1;
                            if (col < 0) col = 0;
                            line[d] = Util.MidH(line[d], col, Util.LenH(buff), buff);
                            // Unlike MakeNormalBuffer, the double-width correction only applies
                            // from column 2 onward; a field in column 1 keeps the full
                            // command-length adjustment.
                            int ww = (!_preview && (column > 1) && pc.CheckWidthx2(attrib)) ? Util.LenH(content) : 0;
                            adjust[d] += Util.LenH(buff) - Util.LenH(content) - ww;
                        }
                    }
                }

                // After the form's last row, the pending row of this list row is sent to the
                // preview pseudo-printer or to the list row's printers.
                if (_preview)
                {
                    Printer prt = new Printer();
                    prt.Name = "미리보기";
                    prt.Desc = "html";
                    prt.Port = _prtType.ToString();
                    ptrs = new Printers(prt);
                }
                else
                {
                    ptrs = new Printers(_posName, setNo);
                }

                if (flagbin)
                {
                    LineAdd(part, ptrs, lineBin);
                }
                else
                {
                    if (line[drivers[0]] != new string(' ', 160))
                    {
                        LineAdd(part, ptrs, line);
                    }
                }

                // 프린터출력물의 마지막 list라면 empy line 1개를 문자하여 출력함
                if (part == PrintPartitionEnum.Body && l == reserved.ListRows(UseSummary) - 1 && reserved.isEmptyAddableList())
                {
                    // After the last Body list row, one more empty line is sent when
                    // isEmptyAddableList() is true.
                    LineAdd(part, ptrs, "");
                }

                // Lines are reset so no text carries over into the next list row.
                foreach (PrinterDriverEnum d in drivers)
                {
                    line[d] = new string(' ', 160);
                    adjust[d] = 0;
                }
            }
        }

        /// <summary>
        /// 폼으로 부터 가져온 문자열을 기본 설정으로 생성함
        /// </summary>
        /// <param name="command">프린터명령어 객체</param>
        /// <param name="content">내용</param>
        /// <param name="attrib">출력설정</param>
        /// <param name="invert">반전여부</param>
        /// <returns>처리결과문자(제어코드포함)</returns>
        private string GenerateCommandedString(PrinterCommand command, string content, int attrib, bool invert)
        {
            // Wraps the content as attribute on, optional inverse on, text, optional inverse off,
            // then attribute reset, so each field leaves the printer in its base state.
            return command._set_attrib(attrib) +
                (invert ? command._invert(true) : "") +
                content +
                (invert ? command._invert(false) : "") +
                command._init_attrib(attrib);
        }

        /// <summary>
        /// Sends each printer the line built for its driver; every printer's Driver has to be a key
        /// in the dictionary. Trailing spaces are trimmed and "&lt;br&gt;" is added in preview
        /// mode, otherwise '\n'.
        /// </summary>
        private void LineAdd(PrintPartitionEnum part, Printers printers, Dictionary<PrinterDriverEnum, string> line)
        {
            foreach (KeyValuePair<int, Printer> p in printers)
            {
                Printer prt = p.Value;

                if (_preview)
                {
                    BufferAdd(part, prt.ID, line[prt.Driver].TrimEnd(' ') + "<br>");
                }
                else
                {
                    BufferAdd(part, prt.ID, line[prt.Driver].TrimEnd(' ') + '\n');
                }
            }
        }

        /// <summary>
        /// Sends the same text to every printer in the set, trimmed and ended as in the per-driver
        /// form.
        /// </summary>
        private void LineAdd(PrintPartitionEnum part, Printers printers, string line)
        {
            foreach (KeyValuePair<int, Printer> p in printers)
            {
                Printer prt = p.Value;

                if (_preview)
                {
                    BufferAdd(part, prt.ID, line.TrimEnd(' ') + "<br>");
                }
                else
                {
                    BufferAdd(part, prt.ID, line.TrimEnd(' ') + '\n');
                }
            }
        }

        /// <summary>
        /// Binary lines are stored as they are, without any line ending.
        /// </summary>
        private void LineAdd(PrintPartitionEnum part, Printers printers, Dictionary<PrinterDriverEnum, byte[]> line)
        {
            foreach (KeyValuePair<int, Printer> p in printers)
            {
                Printer prt = p.Value;
                BufferAdd(part, prt.ID, line[prt.Driver]);
            }
        }

        /// <summary>
        /// Single-printer form used for the per-printer lines; it ends lines the same way.
        /// </summary>
        private void LineAdd(PrintPartitionEnum part, Printer p, string line)
        {
            if (_preview)
            {
                BufferAdd(part, p.ID, line.TrimEnd(' ') + "<br>");
            }
            else
            {
                BufferAdd(part, p.ID, line.TrimEnd(' ') + '\n');
            }
        }

        #endregion
    }
}
