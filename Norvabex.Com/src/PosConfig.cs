/*
 * Holds the POS terminal's device, display and table settings as public fields. AppDefine fills
 * them from the registry at startup; UtilApp and the print part read them.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    //POS 환경설정
    public class PosConfig
    {
        /// <summary>
        /// Every string field starts as an empty string, so a setting that was never assigned reads
        /// as "" rather than null.
        /// </summary>
        public string PosName = "";
        /// <summary>
        /// Until assigned, this field and the table enums TableSelect, TableView and TableView2
        /// hold their enum's zero value; int fields start at 0 and bool fields at false.
        /// </summary>
        public PosType PosType;
        public string Server = "";
        public string ServerIP = "";
        public string AddrServer = "";
        public string Date = "";
        public string StartTime = "";
        public int RefreshInterval;
        public int MenuSize;
        public int MenuDisplayType;
        public int QtyType;
        public int Order1stStat;
        public int OrderGroupPosition;
        public bool PrintEtc;
        public bool UseXPMode;
        public bool POSShutdown;

        //테이블
        public TableSelectAction TableSelect;
        public TableViewType TableView;
        public TableViewType2 TableView2;
        /// <summary>
        /// A plain string kept alongside the enum fields TableView and TableView2; this class does
        /// not convert between them.
        /// </summary>
        public string TableViewString = "";
        public int TableNoSize;
        public bool TableAlert;
        public bool UseTableEmphasis;
        public bool UseTableFunctionButton;
        public bool UseHolder;

        //금전함
        public string CashdrawerPort = "";
        public string CashdrawerCommand = "";
        public int CashdrawerOpenMethod;
        public int CashdrawerOpenType;

        //고객표시기
        public bool EnableCustomerDisplay;
        /// <summary>
        /// Held as a number, unlike CashdrawerPort above, which is a string.
        /// </summary>
        public int CustomerDisplayPort;
        public string CustomerDisplayRow1 = "";
        public string CustomerDisplayRow1Align = "";
        public string CustomerDisplayRow2 = "";
        public string CustomerDisplayRow2Align = "";
        public bool CustomerCursor;
        public bool CustomerMarquee;

        //MSR
        public bool EnableMSR;
        public bool EnableMSR2;
        public string MSRType = "";
        public string MSRType2 = "";
        public int MSRPort;
        public int MSRPort2;

        //CID
        public bool EnableCID;
        /// <summary>
        /// The CID arrays have no initializer and stay null until assigned, so indexing them before
        /// that throws; DualMonitorSrcList behaves the same way.
        /// </summary>
        public int[] CIDMaker;
        public int[] CIDPort;
        public int[] CIDType;

        //듀얼모니터
        public bool EnableDualMonitor;
        public int DualMonitorID;
        public int DualMonitorSize;
        public int DualMonitorDelay;
        public int DualMonitorSrcType;
        public string[] DualMonitorSrcList;
        public string DualMonitorTitle = "";
        public string DualFlashUrl = "";
        public bool DualUrlYn;
        public bool IsInfomation;
        public bool IsPictureAnimation;

        //주방모니터
        public bool EnableKitchenMonitor;
        /// <summary>
        /// Null until assigned. The four kitchen monitor arrays are separate fields, and nothing in
        /// this class keeps their lengths equal.
        /// </summary>
        public int[] KitchenMonitorID;
        public string[] KitchenMonitorIP;
        public int[] KitchenMonitorPort;
        public string[] KitchenMonitorPrinter;

        //바코드
        public bool EnableBarcode;
        public bool BarcodeAlert;
        public int BarcodePort;
        public int BarcodeSelect;
        public int BarcodeTotalLength;
        public string BarcodeAmount = "";
        public string BarcodeG = "";
        public string BarcodeKg = "";
        public string BarcodeMenu = "";

        //진동벨
        public bool BuzzEnable;
        public int BuzzMaker;
        public int BuzzLoc;
        public string BuzzEtc = "";

        //코레일
        public bool KorailEnable;
        public string KorailID = "";
        public int KorailLoc;

        //S1
        public bool UseS1;
        public int S1Port;

        //프린터
        public string LocalPrinterBill = "";
        public string LocalPrinterReceipt = "";
        public bool PrinterServerAutoStart;
        public string PrinterServerFilePath = "";
        /// <summary>
        /// Created empty with each PosConfig, so it is not null unless it is replaced. Reading a
        /// missing key through the indexer throws KeyNotFoundException, while TryGetValue returns
        /// false.
        /// </summary>
        public Dictionary<int, string> printerSever = new Dictionary<int, string>();
    }
}
