/*
 * Reads a restaurant terminal's startup settings from ini files, registry subkeys under a given
 * path and rows of the krpos_cfg_system table, and copies them into a few public static holder
 * objects that the rest of the program reads. Each public Load method covers one area; several
 * insert a default database row, or write a registry value back, when an entry is missing or
 * unusable. Database rows hold '|'-separated strings, and private helpers split them by position
 * and dispatch on the row's sub-code. Call order matters: LoadPosSaleConfig must run before
 * LoadPrinterConfig because printer parsing reads IsMultiSeller, and LoadAsp2 must run before
 * Asp2HelerInitalize. The static RegistryType, RegistryPath and IniFilePath fields must be
 * assigned before LoadCreditVendorInfo and LoadPrinterConfig run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Norvabex.Com.Data;
using Asp2;
using System.IO;
using System.Text;

namespace Norvabex.Com
{
    /// <summary>
    /// Every setting is a static field that lives for the whole process, and each Load call
    /// overwrites only the fields it touches. Nothing here locks, so loading and reading from
    /// different threads are not coordinated by this class.
    /// </summary>
    public static class AppDefine
    {
        public static string Software = "######NORVABEX3130";
        public static string Reader = "";
        /// <summary>
        /// Filled by LoadCreditVendorInfo from the second '|' piece of the decrypted registry
        /// poskey. It stays as it was when that value is missing, fails to decrypt or has a single
        /// piece.
        /// </summary>
        public static string PosKey = "";
        public static string PosSerialEncKey = "<POS_SERIAL_ENC_KEY>";
        /// <summary>
        /// Built by LoadPosEnvironment as the application name, the literal " version " and the
        /// version string.
        /// </summary>
        public static string AppTitle = "";
        /// <summary>
        /// Window origin parsed from the ini position value; LoadPosEnvironment falls back to 0,0
        /// when that value is unusable.
        /// </summary>
        public static int PosLeft = 0;
        public static int PosTop = 0;
        /// <summary>
        /// Parsed with Convert.ToInt16 from the ini main_screen entry, so a non-numeric or
        /// out-of-range value throws and aborts LoadPosEnvironment.
        /// </summary>
        public static int PosMainID = 1;
        public static string Localization = ""; // 'korean', 'english', 'japanese'
        public static string SignWon = ""; // 원화표시 ＄, ￥, ￦
        public static string FmtAmount = ""; // 치수별 금액표시형식
        /// <summary>
        /// Variant of FmtAmount whose last digit is a zero placeholder. With the default locale a
        /// zero amount formats as "0" rather than an empty string, which is what .NET gives for
        /// "#,###".
        /// </summary>
        public static string FmtAmount0 = "";
        public static string FmtCount = ""; // 치수별 건수표시형식
        /// <summary>
        /// Zero-safe count format: "#,##0" shows 0 where FmtCount would show nothing.
        /// </summary>
        public static string FmtCount0 = "";
        public static string FmtClockDate = ""; // 시계에서 사용하는 날짜형식
        /// <summary>
        /// Reservation and seat-count display switches; LoadPosSaleConfig fills them from the ini
        /// passed to it.
        /// </summary>
        public static TableFunctionInfo TableFunctionInfo = new TableFunctionInfo();
        /// <summary>
        /// Device, screen, table and print-server settings, filled in part by LoadDatabaseConfig,
        /// LoadPosBaseConfig and LoadPrinterConfig.
        /// </summary>
        public static PosConfig PosConfig = new PosConfig();
        /// <summary>
        /// Shop identity and customer numbering rule, filled by LoadPosEateryInfo from the database
        /// and registry.
        /// </summary>
        public static EateryInfo EateryInfo = new EateryInfo();
        /// <summary>
        /// Remote-management settings. LoadPosEateryInfo and LoadAsp2 fill them, and
        /// Asp2HelerInitalize sets IsUseNotice.
        /// </summary>
        public static RemoteConfig RemoteConfig = new RemoteConfig();
        /// <summary>
        /// Card, cash-receipt, sign pad and related payment settings, filled by
        /// LoadCreditVendorInfo.
        /// </summary>
        public static CreditVANInfo CreditVANInfo = new CreditVANInfo();
        /// <summary>
        /// Passed by ref into SetSaleConfig and SetPrinterConfigSub. LoadPosSaleConfig fills it
        /// first and LoadPrinterConfig adds print settings on top.
        /// </summary>
        public static SaleEnvironment SaleEnvironment = new SaleEnvironment();
        /// <summary>
        /// Filled from the 'stat' rows near the end of LoadPosSaleConfig through SetStatConfig.
        /// </summary>
        public static StatEnvironment StatEnvironment = new StatEnvironment();
        /// <summary>
        /// LoadCreditVendorInfo and LoadPrinterConfig read this field and RegistryPath directly for
        /// some keys instead of their regType and regPath arguments, so both fields must be
        /// assigned before those methods run.
        /// </summary>
        public static RegistryType RegistryType = RegistryType.CurrentUser; // 레지스트리 위치
        public static string RegistryPath = ""; // 레지스트리 경로
        /// <summary>
        /// LoadCreditVendorInfo opens this path as its biz ini (Test, Signpad and General
        /// sections), not the iniPathCr argument.
        /// </summary>
        public static string IniFilePath = ""; // ini 파일 경로
        public static DbConnectInfo DBConn; // DB연결정보
        public static bool LogEnable = false; // 로깅여부.
        public static string LogEnableSet = "";
        public static bool LogSeperate = false;
        public static bool CheckEnvEnable = false; // 사용환경 설정이 가능여부(true:가능, false:불가능)
        public static string ApplicationPath = ""; // 프로그램이 설치된 경로(ini 파일이 있는 기준 경로)
        /// <summary>
        /// Default screen size, kept when neither the main ini's use_screen_size flag nor the kiosk
        /// or donation ini supplies a size.
        /// </summary>
        public static int PosWidth = 1024;
        public static int PosHeight = 768;
        /// <summary>
        /// Created once when the class loads; Asp2HelerInitalize initializes it only when
        /// NewASPConnect is set.
        /// </summary>
        public static Asp2Helper Asp2Helper = new Asp2Helper();

        /// <summary>
        /// 환경설정 정보를 로딩한다
        /// </summary>
        public static bool LoadPosEnvironment( string appName, string version, string appPath, string iniPath, RegistryType regType, string regPath )
        {
            // Reads screen, locale and size settings from the main ini and falls back to kiosk.ini
            // and donation.ini under appPath for the size. It then stores the install path in the
            // registry and builds AppTitle. It always returns true, so a bad value shows up as an
            // exception from a Convert call.
            string strData;

            // Every main-ini value below comes from this file; a missing key yields the default
            // passed to each GetString call.
            IniFile ini = new IniFile( iniPath );

            // 포스 메인
            strData = ini.GetString( "general", "main_screen", "1" );
            // Int16 is enough for a screen ID; a value above 32767 throws OverflowException here.
            PosMainID = Convert.ToInt16( strData );

            // 화면 시작 위치
            strData = ini.GetString( "general", "position", "0,0" );
            string[] position;
            // Without a comma, the Split below would give one element and position[1] would fail,
            // so empty or comma-less values are replaced with 0,0. For example, "120,40" gives
            // PosLeft 120 and PosTop 40, and any third piece is ignored.
            if ( ( strData.Trim() == "" ) || ( strData.IndexOf( ',' ) == -1 ) )
                strData = "0,0";
            position = strData.Split( ',' );
            // Convert.ToInt32 accepts surrounding spaces such as " 40" but throws on text such as
            // "a,b".
            PosLeft = Convert.ToInt32( position[0] );
            PosTop = Convert.ToInt32( position[1] );

            // 지역화 정보
            Localization = ini.GetString( "general", "localization", "" );
            // The match is case-sensitive, so "English" falls to the default branch. That branch
            // also rewrites Localization to "korean", so later code sees one of three known
            // values.
            switch ( Localization )
            {
                case "english":
                    // The currency sign keeps a trailing space so it can be put directly in front
                    // of a formatted amount.
                    SignWon = "＄ ";
                    // English amounts keep two decimals, and both amount formats are identical, so
                    // a zero amount shows 0.00.
                    FmtAmount = "#,##0.00";
                    FmtAmount0 = "#,##0.00";
                    FmtClockDate = "ddd mmmm d";
                    break;
                case "japanese":
                    // Japanese shares the integer amount formats and clock format of the default
                    // branch and differs only in the currency sign.
                    SignWon = "￥ ";
                    FmtAmount = "#,###";
                    FmtAmount0 = "#,##0";
                    FmtClockDate = "'yy.M.d (aaa)";
                    break;
                default:
                    SignWon = "￦ ";
                    FmtAmount = "#,###";
                    FmtAmount0 = "#,##0";
                    FmtClockDate = "'yy.M.d (aaa)";
                    Localization = "korean";
                    break;
            }
            // Count formats are the same for every locale, so they are set once after the switch.
            FmtCount = "#,###";
            FmtCount0 = "#,##0";

            // 사용자 설정 가능 여부
            CheckEnvEnable = ini.GetString( "general", "use_env_check", "false" ).ToLower() == "true";

            // 프로그램 설치 경로
            ApplicationPath = appPath;

            // 화면 크기
            if ( ini.GetString( "general", "use_screen_size", "false" ).ToLower() == "true" )
            {
                // When use_screen_size is on, the main ini alone decides the size and the kiosk
                // and donation files are not opened.
                PosWidth = ini.GetInt16( "screen", "width", 1280 );
                PosHeight = ini.GetInt16( "screen", "height", 1024 );
            }
            else
            {
                #region 키오스크, 헌금 프로그램 처리
                //키오스크
                IniFile kiniFile = new IniFile(appPath + "\\kiosk.ini");
                // The kiosk size applies when its flag reads "true" in any letter case.
                if (kiniFile.GetString("general", "use_kiosk", "false").ToLower() == "true")
                {
                    PosWidth = kiniFile.GetInt16("screen", "width", 1280);
                    PosHeight = kiniFile.GetInt16("screen", "height", 1024);
                }
                //스페셜 패키지(헌금)
                IniFile donationFile = new IniFile(appPath + "\\donation.ini");
                // Checked after the kiosk file, so the donation size wins when both flags are on.
                // When neither is on, PosWidth and PosHeight keep their previous values.
                if (donationFile.GetString("general", "use_donation", "false").ToLower() == "true")
                {
                    PosWidth = donationFile.GetInt16("screen", "width", 1280);
                    PosHeight = donationFile.GetInt16("screen", "height", 1024);
                }
                #endregion
            }

            // 설치 경로 저장
            Util.SetRegistry(regType, regPath + "\\cfg", "path", appPath, true );

            // Assigned last, so AppTitle is set only if every earlier conversion and the registry
            // write succeeded.
            AppTitle = appName + " version " + version;

            return true;
        }

        /// <summary>
        /// 환경설정 정보를 로딩한다
        /// </summary>
        public static bool LoadDatabaseConfig( RegistryType regType, string regPath )
        {
            // Reads the server type with a default of "2". The method returns false only when that
            // value comes back as an empty string; otherwise it fills the four connection fields
            // and returns true.
            object obj = Util.GetRegistry( regType, regPath + @"\cfg", "type", "2", true );
            if ( Convert.ToString( obj ) == "" )
            {
                return false;
            }

            // DB 서버 식별번호
            PosConfig.PosType = ( PosType )Convert.ToInt32( obj );
            // The integer is cast to PosType above without a range check, so a value such as 9 is
            // stored as is.
            PosConfig.PosName = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "name", "pos1", true ) );
            // Server and ServerIP take fixed defaults when the registry has none.
            // LoadPosBaseConfig later uses Server as the fallback for AddrServer, so this method
            // must run first for that fallback to have a value.
            PosConfig.Server = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "server", "sysaro_130", true ) );
            PosConfig.ServerIP = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "serverip", "localhost", true ) );
            
            return true;
        }

        /// <summary>
        /// 환경설정 정보를 로딩한다
        /// </summary>
        public static bool LoadPosBaseConfig( RegistryType regType, string regPath )
        {
            // 네트웍 서버의 PC명 또는 IP
            PosConfig.AddrServer = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "addrserver", @"C:\SYSARO", true ) );
            // Reads device, display, table and peripheral settings from the cfg, dual,
            // kitchen_pos, barcode, buzz, korail and shutdown subkeys of regPath into PosConfig,
            // and always returns true. An empty addrserver value falls back to the database server
            // name.
            if ( PosConfig.AddrServer == "" )
                PosConfig.AddrServer = PosConfig.Server;

            // 화면 Refresh 갱신주기
            PosConfig.RefreshInterval = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "refreshinterval", "10", true ) );

            // 금전등록기 환경
            PosConfig.CashdrawerPort = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "cashdrawer", "1", true ) );
            PosConfig.CashdrawerOpenMethod = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "cashdraweropen", "1", true ) );
            PosConfig.CashdrawerOpenType = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "cashdraweropentype", "0", true ) );
            // The default drawer command is built from character codes, which lets it hold a
            // control character. A registry value replaces it completely.
            string defCdt = Convert.ToString( Convert.ToChar( 27 ) ) + "p0" + Convert.ToChar( 64 ) + Convert.ToChar( 80 );
            PosConfig.CashdrawerCommand = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "cashdrawercommand", defCdt, true ) );

            // 고객 표시기 환경
            PosConfig.EnableCustomerDisplay = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "enablecustomerdisplay", "Y", true ) ) == "Y";  // 고객 표시기를 사용하는 경우
            PosConfig.CustomerDisplayPort = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "customerdisplayport", "3", true ) );        // 통신포트 설정
            PosConfig.CustomerDisplayRow1 = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "customerdisplayrow1", "Welcome!", true ) );    // 표시기 첫줄에 표시할 문구(기본값)
            PosConfig.CustomerDisplayRow1Align = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "customerdisplayrow1align", "C", true ) );  // 표시기 첫줄의 정렬위치
            PosConfig.CustomerDisplayRow2 = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "customerdisplayrow2", "NORVERIX Inc. SYSARO", true ) );     // 표시기 둘째줄에 표시할 문구(기본값)
            PosConfig.CustomerDisplayRow2Align = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "customerdisplayrow2align", "C", true ) );   // 표시기 둘째줄의 정렬위치
            PosConfig.CustomerMarquee = Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "customermarquee", "N", true)) == "Y"; // 표시기 둘째줄의 Marquee 사용여부
            PosConfig.CustomerCursor = Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "customercursor", "N", true)) == "Y"; // 표시기에서 Cursor 사용여부(주문메뉴와 계산금액 표시)

            // 듀얼모니터 환경 1
            PosConfig.EnableDualMonitor = Util.ToString( Util.GetRegistry( regType, regPath + @"\dual", "enable", "N", true ) ) == "Y";
            PosConfig.DualMonitorID = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\dual", "id", "-1", true ) );   // 듀얼모니터 포트
            PosConfig.DualMonitorSize = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\dual", "size", "2", true ) );  // 사용하는 듀얼 모니터 갯수
            PosConfig.DualMonitorSrcType = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\dual", "type", "0", true ) );        // 미디어 타입(그림, 동영상)
            PosConfig.DualMonitorTitle = Util.ToString( Util.GetRegistry( regType, regPath + @"\dual", "title", "", true ) );      // 시작전 화면에 표시할 타이틀
            PosConfig.DualMonitorDelay = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\dual", "delay", "5", true ) );   // 듀얼모니터 실행 지연시간(초)
            // If dual display is requested but Windows reports fewer than two screens, the flag is
            // turned off in memory and written back as "N", and a message box tells the user.
            // Later startups then skip the check. The other dual settings above are still loaded
            // either way.
            if ( PosConfig.EnableDualMonitor )
            {
                Screen[] screens = Screen.AllScreens;
                if ( screens.Length < 2 )
                {
                    PosConfig.EnableDualMonitor = false;
                    Util.SetRegistry( regType, regPath + @"\dual", "enable", "N", true );
                    MessageBox.Show("모니터를 검색 할 수 없어 듀얼모니터 설정을 해제합니다");
                }
            }
            // Equivalent to the plain comparisons used elsewhere: anything other than an exact "Y"
            // is false.
            PosConfig.DualUrlYn = (Util.ToString(Util.GetRegistry(regType, regPath + @"\dual", "urlyn", "N", true)) == "Y") ? true : false;

            PosConfig.DualFlashUrl = Util.ToString(Util.GetRegistry(regType, regPath + @"\dual", "url", "", true));

            // XP mode is read from the dual subkey together with the other display options and
            // needs an exact "Y".
            PosConfig.UseXPMode = (Util.ToString(Util.GetRegistry(regType, regPath + @"\dual", "xpmode", "N", true)) == "Y") ? true : false;

            // 듀얼모니터 환경 2
            int dualMonitorCount = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\dual", "items", "0", true)); // 미디어 화면 갯수
            // A negative items count makes the array constructor throw OverflowException. The
            // catch turns that into an empty list, so the loop below does nothing.
            try
            {
                PosConfig.DualMonitorSrcList = new string[dualMonitorCount];
            } catch
            {
                PosConfig.DualMonitorSrcList = new string[0];
            }
            // Names are read from item_1 to item_N, so a count of 3 reads item_1, item_2 and
            // item_3. Unlike most reads here, these pass false as the last GetRegistry argument.
            for ( int i = 0; i < PosConfig.DualMonitorSrcList.Length; i++ )  // 미디어 파일명
                PosConfig.DualMonitorSrcList[i] = Util.ToString( Util.GetRegistry( regType, regPath + @"\dual", "item_" + Util.ToString( i + 1 ), "", false ) );
            // Always reset to false here; no registry value controls it in this method.
            PosConfig.IsPictureAnimation = false;

            // 듀얼모니터 환경 3 (인포메이션광고)
            PosConfig.IsInfomation = Util.ToString(Util.GetRegistry(regType, regPath + @"\dual", "infomation", "N", true)) == "Y";

            // 주방프린터
            PosConfig.LocalPrinterReceipt = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "localprinterreceipt", "0", true ) );
            PosConfig.LocalPrinterBill = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "localprinterbill", "0", true ) );

            // 테이블 관리
            PosConfig.TableSelect = ( TableSelectAction )Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "tableselect", "0", true ) );
            PosConfig.TableNoSize = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "tablenosize", "1", true ) );
            PosConfig.MenuSize = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "menusize", "1", true ) );
            PosConfig.MenuDisplayType = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "menudisplaytype", "0", true ) );
            PosConfig.TableView = ( TableViewType )Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "tableview", "0", true ) );
            PosConfig.TableViewString = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "tableview_text", "", true ) ).Trim();
            // A custom table view needs its text. When tableview_text is blank, the view falls
            // back to showing amounts.
            if ( PosConfig.TableView == TableViewType.TvtEtc && PosConfig.TableViewString == "" )
            {
                PosConfig.TableView = TableViewType.TvtAmount;
            }
            // The default second view is the bitwise OR of six flags, stored in the registry as
            // its integer value. A stored value combines flags the same way.
            int defViewType = Util.ToInteger(TableViewType2.TvtAmount | TableViewType2.TvtMenu | TableViewType2.TvtMenuOpt
                | TableViewType2.TvtCustCnt | TableViewType2.TvtCustName | TableViewType2.TvtTimePass);
            // Any exception while reading or converting the stored value falls back to the default
            // flag combination.
            try
            {
                PosConfig.TableView2 = (TableViewType2)Util.ToInteger(Util.GetRegistry( regType, regPath + @"\cfg", "tableview2", Util.ToString(defViewType), true));
            }
            catch
            {
                PosConfig.TableView2 = (TableViewType2)defViewType;
            }
            // These two default to on: only an exact "N" turns them off, unlike the "Y" tests
            // around them.
            PosConfig.UseTableFunctionButton = Util.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "tablebutton", "Y", true ) ) != "N";
            PosConfig.UseTableEmphasis = Util.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "tableemphasis", "Y", true ) ) != "N";
            PosConfig.QtyType = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "qtytype", "0", true ) );
            // Holder and table alert need an exact "Y". Qty type, first order state and order
            // group position stay integers with default 0.
            PosConfig.UseHolder = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "useholder", "N", true ) ) == "Y";
            PosConfig.Order1stStat = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "order1ststat", "0", true ) );
            PosConfig.TableAlert = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "alerttable", "N", true ) ) == "Y";
            PosConfig.OrderGroupPosition = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\cfg", "ordergroup", "0", true ) );

            // 발신번호표시기 환경
            PosConfig.EnableCID = Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "enablecid", "N", true)) == "Y";
            // Both two-slot arrays are always allocated, so CIDPort[1] and the others are never
            // null. Slot 0 is the first caller-ID device and slot 1 the second, read from keys
            // with a "2" suffix.
            PosConfig.CIDPort = new int[2];
            PosConfig.CIDMaker = new int[2];
            PosConfig.CIDType = new int[2];
            if (PosConfig.EnableCID)
            {
                PosConfig.CIDPort[0] = Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\cfg", "cidport", "4", true)); // 사용하는 포트
                PosConfig.CIDMaker[0] = Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\cfg", "cidmaker", "0", true)); // 사용하는 기기 종류
                PosConfig.CIDType[0] = Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\cfg", "cidtype", "0", true)); // 사용하는 발신자 정보 종류
                PosConfig.CIDPort[1] = Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\cfg", "cidport2", "5", true)); // 사용하는 포트
                PosConfig.CIDMaker[1] = Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\cfg", "cidmaker2", "0", true)); // 사용하는 기기 종류
                PosConfig.CIDType[1] = Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\cfg", "cidtype2", "0", true)); // 사용하는 발신자 정보 종류
            }
            else
            {
                // Chained assignment zeroes the port, maker and type of each slot when caller ID
                // is off.
                PosConfig.CIDPort[0] = PosConfig.CIDMaker[0] = PosConfig.CIDType[0] = 0; // CID 사용 안함
                PosConfig.CIDPort[1] = PosConfig.CIDMaker[1] = PosConfig.CIDType[1] = 0; // CID2 사용 안함
            }

            // 주방 모니터
            PosConfig.EnableKitchenMonitor = Convert.ToString(Util.GetRegistry(regType, regPath + @"\kitchen_pos", "enable", "N", true)) == "Y"; // 주방모니터 사용여부
            // The same count key is read once per array, so all four arrays have the same length.
            // A count of 2 reads id1 to id2, ip1 to ip2, port1 to port2 and printer1 to printer2;
            // a non-numeric count makes Convert.ToInt32 throw.
            PosConfig.KitchenMonitorID = new int[Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\kitchen_pos", "count", "0", true))];
            PosConfig.KitchenMonitorIP = new string[Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\kitchen_pos", "count", "0", true))];
            PosConfig.KitchenMonitorPort = new int[Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\kitchen_pos", "count", "0", true))];
            PosConfig.KitchenMonitorPrinter = new string[Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\kitchen_pos", "count", "0", true))];
            // The ID loop is bounded by the port array's length, which equals the ID array's
            // length because both come from the same count.
            for (int i = 0; i < PosConfig.KitchenMonitorPort.Length; i++)
                PosConfig.KitchenMonitorID[i] = Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\kitchen_pos", "id" + Util.ToString(i + 1), "0", true));
            for (int i = 0; i < PosConfig.KitchenMonitorIP.Length; i++)
                PosConfig.KitchenMonitorIP[i] = Convert.ToString(Util.GetRegistry(regType, regPath + @"\kitchen_pos", "ip" + Util.ToString(i + 1), "", true));
            // The default "0000" converts to port 0.
            for (int i = 0; i < PosConfig.KitchenMonitorPort.Length; i++)
                PosConfig.KitchenMonitorPort[i] = Convert.ToInt32(Util.GetRegistry(regType, regPath + @"\kitchen_pos", "port" + Util.ToString(i + 1), "0000", true));
            for (int i = 0; i < PosConfig.KitchenMonitorPrinter.Length; i++)
                PosConfig.KitchenMonitorPrinter[i] = Convert.ToString(Util.GetRegistry(regType, regPath + @"\kitchen_pos", "printer" + Util.ToString(i + 1), "", true));

            // MSR카드리더기 환경
            PosConfig.EnableMSR = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "enablemsr", "N", true ) ) == "Y";
            PosConfig.MSRPort = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\cfg", "msrport", "8", true));
            PosConfig.MSRType = Convert.ToString( Util.GetRegistry( regType, regPath + @"\cfg", "msrtype", "NORVERIX", true ) );
            // This fallback applies only to the first reader: an empty msrtype becomes "km1000",
            // while an empty msrtype2 stays empty.
            if (PosConfig.MSRType == "")
                PosConfig.MSRType = "km1000";
            // The second reader is read independently of the first and uses the same port and type
            // defaults.
            PosConfig.EnableMSR2 = Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "enablemsr2", "N", true)) == "Y";
            PosConfig.MSRPort2 = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\cfg", "msrport2", "8", true));
            PosConfig.MSRType2 = Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "msrtype2", "NORVERIX", true));

            // 판매 기준일
            string now = System.DateTime.Now.ToString( @"yyyy-MM-dd HH:mm:ss" );
            // Start time and sales date come from one clock read, so Date is always the first ten
            // characters (yyyy-MM-dd) of StartTime. HH in the format gives a 24-hour time.
            PosConfig.StartTime = now;
            PosConfig.Date = now.Substring( 0, 10 );

            //바코드 리더
            PosConfig.BarcodePort = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\barcode", "port", "0", true ) );
            PosConfig.EnableBarcode = Util.ToString( Util.GetRegistry( regType, regPath + @"\barcode", "enable", "N", true ) ) == "Y";
            PosConfig.BarcodeTotalLength = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\barcode", "total", "0", true ) );
            PosConfig.BarcodeMenu = Util.ToString( Util.GetRegistry( regType, regPath + @"\barcode", "menu", "0,0", true ) );
            PosConfig.BarcodeKg = Util.ToString( Util.GetRegistry( regType, regPath + @"\barcode", "kg", "0,0", true ) );
            PosConfig.BarcodeG = Util.ToString( Util.GetRegistry( regType, regPath + @"\barcode", "g", "0,0", true ) );
            PosConfig.BarcodeAmount = Util.ToString( Util.GetRegistry( regType, regPath + @"\barcode", "amount", "0,0", true ) );
            // Barcode select defaults to 3, unlike the other barcode numbers, which default to 0.
            PosConfig.BarcodeSelect = Util.ToInteger( Util.GetRegistry( regType, regPath + @"\barcode", "select", "3", true ) );
            PosConfig.BarcodeAlert = Util.ToString( Util.GetRegistry( regType, regPath + @"\barcode", "alert", "N", true ) ) == "Y";

            // 부저
            PosConfig.BuzzEnable = Util.ToString(Util.GetRegistry(regType, regPath + @"\buzz", "enable", "N", true)) == "Y"; // 부저 사용여부
            PosConfig.BuzzLoc = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\buzz", "port", "0", true));  // 부저 포트
            PosConfig.BuzzMaker = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\buzz", "maker", "0", true)); // 부저 제조사
            PosConfig.BuzzEtc = Util.ToString(Util.GetRegistry(regType, regPath + @"\buzz", "etc", "", true)); // 부저 추가설정

            // 철도공단 장치 - 서열리더기 + 발매기
            PosConfig.KorailEnable = Util.ToString(Util.GetRegistry(regType, regPath + @"\korail", "enable", "N", true)) == "Y"; // 철도공단 장치 사용여부
            PosConfig.KorailLoc = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\korail", "port", "0", true)); // 철도공단 장치 포트
            PosConfig.KorailID = Util.ToString(Util.GetRegistry(regType, regPath + @"\korail", "id", "", true)); // 철도공단 장치 단말기 코드

            // Notice
            PosConfig.POSShutdown = Util.ToString(Util.GetRegistry(regType, regPath + "\\shutdown", "enable", "N", true)) == "Y";

            return true;
        }

        /// <summary>
        /// 식당 정보를 로딩한다
        /// </summary>
        public static bool LoadPosEateryInfo( RegistryType regType, string regPath, DbConnectInfo dbConn )
        {
        	// Loads shop identity from the eatery/base row, remote-management and sync switches
        	// from regPath\remote, and the customer numbering rule from the autoincr/customer row.
        	// It returns false as soon as either row is missing, leaving any fields already
        	// assigned in place.
        	string[] tmp;

            // The using block disposes the connection even on the early returns inside it.
            using (DbHelper db = DbHelper.Create(dbConn, IsDbTrans.No)) // DB연결
            {
                // A result below 1 covers both no matching row and a failed query; either stops
                // the method before any EateryInfo field is touched.
                if (db.ExcuteQuery("select cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'eatery' and cfsys_sub_code = 'base'") < 1)
                {
                    return false;
                }
                string strData = Convert.ToString(db.ResultDt[0, "cfsys_config"]);
                // cfsys_config holds name|branch|brief. Fewer than three pieces make the indexing
                // throw IndexOutOfRangeException.
                tmp = strData.Split('|');
                EateryInfo.EateryName = tmp[0];
                EateryInfo.BranchName = tmp[1];
                EateryInfo.Brief = tmp[2];

                strData = Convert.ToString(db.ResultDt[0, "cfsys_config2"]);
                // cfsys_config2 needs at least five pieces, in the order read into No, Boss,
                // Address, Phone and DDD.
                tmp = strData.Split('|');
                EateryInfo.No = tmp[0];
                EateryInfo.Boss = tmp[1];
                EateryInfo.Address = tmp[2];
                EateryInfo.Phone = tmp[3];
                EateryInfo.DDD = tmp[4];

                // 원격관리
                RemoteConfig.RemoteClientType = (RemoteClientType)Util.ToInteger(Util.GetRegistry(regType, regPath + @"\remote", "client", 0, true));
                // Client and type use an integer default of 0 while the rest use strings. Both are
                // cast to their enums without a range check.
                RemoteConfig.RemoteType = (RemoteType) Util.ToInteger( Util.GetRegistry( regType, regPath + @"\remote", "type", 0, true ) );
                RemoteConfig.RemoteIP = Util.ToString( Util.GetRegistry( regType, regPath + @"\remote", "ip", "asp.norverix.example", true ) );                
				RemoteConfig.RemoteService = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "service", "SYSARO", true));
                // Two stored service names are replaced by two others before use; any other value
                // passes through unchanged.
                if (RemoteConfig.RemoteService == "WASP")
                    RemoteConfig.RemoteService = "SYSARO";
                else if (RemoteConfig.RemoteService == "ORCL2")
                    RemoteConfig.RemoteService = "INTERPOS";
                RemoteConfig.EncryptKey = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "key", "", true));

                // 다날PMS 코드 저장
                EateryInfo.ConnectID = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "connectid", "", true)).Replace("WP_", "");
                EateryInfo.BranchID = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "branchid", "", true));
                // EateryID prefers connectid with every "WP_" removed, so "WP_5501" gives "5501".
                // When connectid is empty, the part of branchid before the first '-' is used:
                // "S12-03" gives "S12", and an empty branchid gives an empty EateryID.
                if (EateryInfo.ConnectID == "")
                {
                    tmp = EateryInfo.BranchID.Split('-');
                    if (tmp != null && tmp.Length > 0)
                        EateryInfo.EateryID = tmp[0];
                }
                else
                    EateryInfo.EateryID = EateryInfo.ConnectID;

                // All six sync switches start false, so a setup without a remote type, or a
                // registry string that is too short, leaves them off. IsSyncBaseMenu is assigned
                // only in the remote branch below.
                RemoteConfig.IsSyncCustomerManage = false;
                RemoteConfig.IsSyncCustomerSales = false;
                RemoteConfig.IsSyncStaffManage = false;
                RemoteConfig.IsSyncStaffAttend = false;
                RemoteConfig.IsSyncInventoryBase = false;
                RemoteConfig.IsSyncInventoryStock = false;
                // 업로드 여부
                if (RemoteConfig.RemoteType == 0) // ASP 서비스 아닌 경우
                {
                    // Without a remote type, order upload is off and remote alerts stay silent
                    // whatever the registry holds.
                    RemoteConfig.IsUploadOrder = false;
                    RemoteConfig.IsRemoteAlertSilent = true;
                }
                else
                {
                    // These two use an inverted convention: the stored value "0" turns the feature
                    // on, and the default "1" leaves it off.
                    RemoteConfig.IsUploadOrder = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "order", "1", true)) == "0";
                    RemoteConfig.IsRemoteAlertSilent = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "alert.silent", "1", true)) == "0";
                    // 동기화 여부
                    string remoteOn = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "customer", "0", true));
                    // Each sync value is a string of '0' and '1' characters, one per switch, so
                    // "10" turns on customer management only. The default "0" has one character,
                    // so Length > 1 fails and both customer switches stay false.
                    if (remoteOn.Length > 1)
                    {
                        RemoteConfig.IsSyncCustomerManage = remoteOn.Substring(0, 1) == "1";
                        RemoteConfig.IsSyncCustomerSales = remoteOn.Substring(1, 1) == "1";
                    }
                    // The staff default "00" has two characters, but both are '0', so both
                    // switches stay off.
                    remoteOn = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "staff", "00", true));
                    if (remoteOn.Length > 1)
                    {
                        RemoteConfig.IsSyncStaffManage = remoteOn.Substring(0, 1) == "1";
                        RemoteConfig.IsSyncStaffAttend = remoteOn.Substring(1, 1) == "1";
                    }
                    // Inventory follows the same two-character rule: the first character is the
                    // base switch and the second the stock switch.
                    remoteOn = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "inventory", "0", true));
                    if (remoteOn.Length > 1)
                    {
                        RemoteConfig.IsSyncInventoryBase = remoteOn.Substring(0, 1) == "1";
                        RemoteConfig.IsSyncInventoryStock = remoteOn.Substring(1, 1) == "1";
                    }
                    // The menu value needs only one character, and its first character alone sets
                    // IsSyncBaseMenu.
                    remoteOn = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "menu", "0", true));
                    if (remoteOn.Length > 0)
                    {
                        RemoteConfig.IsSyncBaseMenu = remoteOn.Substring(0, 1) == "1";
                    }
                }

                    // 고객번호 자동부여
                    if (db.ExcuteQuery("select cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'autoincr' and cfsys_sub_code = 'customer'") < 1)
                    {
                        return false;
                    }
                    // cfsys_config has the form flag|...`length. The part after the backtick gives
                    // the ID length, and the part before it, split on '|', gives the on/off flag.
                    string strCustomerType = "";

                    strData = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                    tmp = strData.Split('`');
                    // A length that converts to 0 falls back to "8". A config without a backtick
                    // makes tmp[1] throw IndexOutOfRangeException.
                    if (Util.ToInteger(tmp[1]) == 0)
                        strCustomerType = "8";
                    else
                        strCustomerType = tmp[1];

                    tmp = tmp[0].Split('|');
                    // With auto numbering on, the prefix is the second ';' piece of the first '|'
                    // piece of cfsys_config2. For example, config "Y`10" and config2 "x;AB|..."
                    // give prefix "AB", prefix length 2 and ID length 10.
                    if (tmp[0] == "Y")
                    {
                        strData = Util.ToString(db.ResultDt[0, "cfsys_config2"]);
                        tmp = strData.Split('|');
                        tmp = tmp[0].Split(';');
                        // IsCustomerAutoIncr and the three related fields are set together in both
                        // branches, so they always come from the same run.
                        EateryInfo.IsCustomerAutoIncr = true;
                        EateryInfo.CustomerPrefix = tmp[1];
                        EateryInfo.CustomerPrefixLength = EateryInfo.CustomerPrefix.Length;
                        EateryInfo.CustomerIDLength = Util.ToInteger(strCustomerType);
                    }
                    else
                    {
                        // With auto numbering off, the ID length is fixed at 8 and no prefix is
                        // used, whatever length followed the backtick.
                        EateryInfo.IsCustomerAutoIncr = false;
                        EateryInfo.CustomerPrefix = "";
                        EateryInfo.CustomerPrefixLength = 0;
                        EateryInfo.CustomerIDLength = 8;
                    }
            }

            // Read after the database block has closed; the myj credentials come from the
            // registry.
            string myjPWD = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "myjpwd", "", true));
            string decodePWD = "";

            // An empty stored password skips decryption, so MyjPWD ends up empty.
            if (myjPWD != "")
                Util.DecryptString(myjPWD, "<MYJ_DECRYPT_KEY>", out decodePWD);

            // The ID is taken as stored; only the password goes through DecryptString.
            RemoteConfig.MyjID = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "myjid", "", true));
            RemoteConfig.MyjPWD = decodePWD;
            // An empty myjbizno falls back to the business number parsed from cfsys_config2 above
            // (EateryInfo.No). When it is set, the key is read a second time.
            if (Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "myjbizno", "", true)) == "")
            {
                RemoteConfig.MyjBizNo = EateryInfo.No;
            }
            else
            {
                RemoteConfig.MyjBizNo = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "myjbizno", "", true));
            }

            return true;
        }

        /// <summary>
        /// 신용판매 VAN 정보를 로딩한다
        /// </summary>
        public static bool LoadCreditVendorInfo( string appPath, string iniPathCr, RegistryType regType, string regPath, DbConnectInfo dbConn )
        {
            // ini파일 로딩
            IniFile biz = new IniFile( IniFilePath );
            // Builds CreditVANInfo from credit, signpad, coupon and pointcard rows, the biz ini at
            // IniFilePath, an optional cash ini at iniPathCr, and several registry subkeys. A
            // missing credit/vendor, credit/type or credit/receipt row ends the method with false.
            // Missing manual, ogood, partners, thezoom, cash and dcc rows are inserted with
            // defaults and the method continues.
            string strData;
            string[] tmp, arr;
            IniFile ini;

            // DB연결
            using (DbHelper db = DbHelper.Create(dbConn , IsDbTrans.No))
            {
                // This first approvalmode read uses the static registry fields. The same key is
                // read again from regType and regPath further down, and that later value is the
                // one left in ApprovalModeIndex.
                CreditVANInfo.ApprovalModeIndex = Util.ToInteger(Util.GetRegistry(RegistryType, RegistryPath + @"\pos", "approvalmode", 0, true));

                // VAN 업체정보
                if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'credit' and cfsys_sub_code = 'vendor'") < 1)
                {
                    return false;
                }
                // The stored vendor is a digit: 1 to 5 map to the five lowercase vendor keys the
                // switch below tests, and any other value becomes an empty key that matches no
                // case.
                strData = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                if (strData == "1") strData = "kicc";
                else if (strData == "2") strData = "nice";
                else if (strData == "3") strData = "norverix";
                else if (strData == "4") strData = "kmps";
                else if (strData == "5") strData = "smartro";
                else strData = "";
                CreditVANInfo.CreditVAN = strData;

                // 카드계산 방식
                if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'credit' and cfsys_sub_code = 'type'") < 1)
                {
                    return false;
                }
                strData = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                // The first '|' piece of cfsys_config is the internet flag. cfsys_config2
                // supplies, by position, the terminal COM port (0), server address (1) and server
                // port (2).
                tmp = strData.Split('|');
                string strData2 = Util.ToString(db.ResultDt[0, "cfsys_config2"]);
                arr = strData2.Split('|');
                if (tmp[0] == "Y")
                {

                    // Four vendors need nothing extra here. Only the vendor mapped from code 3
                    // takes its address and port from cfsys_config2 and its terminal and swipe IDs
                    // from its own registry subkey.
                    switch (CreditVANInfo.CreditVAN)
                    {
                        case "kicc":
                        case "nice":
                        case "kmps":
                        case "smartro":
                            break;
                        case "norverix":
                            // cfsys_config2 needs at least three pieces here; fewer make arr[1] or
                            // arr[2] throw.
                            CreditVANInfo.IP = arr[1];
                            CreditVANInfo.IPPort = Util.ToInt64(arr[2]);
                            // 단말기ID : ksnet일때만 입력
                            CreditVANInfo.TermID = Util.ToString(Util.GetRegistry(regType, regPath + @"\norverix", "termid", "", true));
                            // 스와이프단말기 ID : ksnet일때만 입력
                            CreditVANInfo.SwipePayID = Util.ToString(Util.GetRegistry(regType, regPath + @"\norverix", "swipepayid", "", true));
                            break;
                    }
                    CreditVANInfo.IsInternet = true;
                }
                else
                {
                    // IsInternet is false for any first piece other than an exact "Y", including
                    // an empty config.
                    CreditVANInfo.IsInternet = false;
                }

                // SwipePay ID(Temp) - 다이렉트 통신일 경우 사용
                if (biz.GetString("Test", "use_swipepay", "false").ToLower() == "true")
                {
                    // The Test section of the biz ini runs after the registry read above, so its
                    // swipe ID overrides any value from the registry.
                    CreditVANInfo.SwipePayID = biz.GetString("Test", "swipepay_id", "DPT0TEST03");
                }

                // Modes are chosen in priority order. The biz ini's use_kscat forces CAT mode on
                // the ini port. Otherwise approval mode 1 uses the terminal on cfsys_config2 piece
                // 0, and mode 0 uses neither terminal nor CAT and turns ICFirst on. Any other
                // mode, such as 2, uses CAT on the registry catport with default 27015.
                if (biz.GetString("Test", "use_kscat", "false").ToLower() == "true")
                {
                    CreditVANInfo.IsCAT = true;
                    // In this branch the CAT port comes from the biz ini's Test section (default
                    // 27015), not from the registry catport used by the other CAT branch.
                    CreditVANInfo.CATPort = biz.GetInt16("Test", "kscat_port", 27015);
                    // 결제승인중 자연스럽게 IC리더기 동작
                    CreditVANInfo.ICFirst = false;
                }
                else if (CreditVANInfo.ApprovalModeIndex == 1)
                {
                    CreditVANInfo.IsTerminal = true;
                    CreditVANInfo.TerminalComPort = Util.ToInteger(arr[0]);
                    // 결제승인중 자연스럽게 IC리더기 동작
                    CreditVANInfo.ICFirst = false;
                }
                else if (CreditVANInfo.ApprovalModeIndex == 0)
                {
                    // 결제승인중 자연스럽게 IC리더기 동작
                    CreditVANInfo.ICFirst = true;

                    // Mode 0 clears terminal and CAT use but still loads CATPort from the
                    // registry.
                    CreditVANInfo.IsTerminal = false;
                    CreditVANInfo.TerminalComPort = 0;
                    CreditVANInfo.IsCAT = false;
                    CreditVANInfo.CATPort = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\pos", "catport", "27015", true));
                }
                else
                {
                    CreditVANInfo.IsTerminal = false;
                    CreditVANInfo.ICFirst = false;
                    CreditVANInfo.IsCAT = true;
                    CreditVANInfo.CATPort = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\pos", "catport", "27015", true));
                }

                // Dongle use is always off and the business-number check always on, whatever the
                // mode.
                CreditVANInfo.IsDongle = false;
                CreditVANInfo.DongleComPort = 0;
                CreditVANInfo.IsCheckBizNo = true;
                
                // 전표인쇄 방식
                if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'credit' and cfsys_sub_code = 'receipt'") < 1)
                {
                    return false;
                }
                // A "Y" in cfsys_config2 selects the three-piece slip and clears the three
                // separate slip flags. Otherwise the first three '|' pieces of cfsys_config set
                // the bank, customer and keep copies, so cfsys_config must have at least three
                // pieces.
                CreditVANInfo.Receipt3Piece = Util.ToString(db.ResultDt[0, "cfsys_config2"]) == "Y";
                if (CreditVANInfo.Receipt3Piece)
                {
                    CreditVANInfo.ReceiptBank = false;
                    CreditVANInfo.ReceiptCustomer = false;
                    CreditVANInfo.ReceiptKeep = false;
                }
                else
                {
                    strData = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                    tmp = strData.Split('|');
                    CreditVANInfo.ReceiptBank = tmp[0] == "Y";
                    CreditVANInfo.ReceiptCustomer = tmp[1] == "Y";
                    CreditVANInfo.ReceiptKeep = tmp[2] == "Y";
                }

                // 현금 결제 VAN 정보를 로딩한다
                if (File.Exists( iniPathCr ) )
                {
                    // 정보파일 오픈
                    ini = new IniFile( iniPathCr );

                    // 업체명
                    CreditVANInfo.CashVAN = ini.GetString( "general", "vendor", "" );
                    // The vendor name is also the name of the section that holds its termid and
                    // ini entries, so those reads use it before it is lowercased. A missing file
                    // or an empty vendor leaves the cash fields untouched.
                    if ( CreditVANInfo.CashVAN != "" )
                    {
                        // 단말기ID
                        CreditVANInfo.Cash_TermID = ini.GetString( CreditVANInfo.CashVAN, "termid", "" );
                        // ini
                        strData = ini.GetString( CreditVANInfo.CashVAN, "ini", "" );
                        // CreditVAN
                        IniFile ini2 = new IniFile( appPath + @"\" + strData );
                        // The lowercased name is what gets stored. Only "kcb" reads an address and
                        // port, from the comm section of the file named by the ini entry, resolved
                        // under appPath.
                        CreditVANInfo.CashVAN = CreditVANInfo.CashVAN.ToLower();
                        if ( CreditVANInfo.CashVAN == "kcb" )
                        {
                            CreditVANInfo.Cash_IP = ini2.GetString( "comm", "address", "" );
                            // Port is read as an integer with default 0.
                            CreditVANInfo.Cash_Port = ini2.GetInt32( "comm", "portnum", 0 );
                        }
                    }
                }

                // 싸인패드 사용여부
                CreditVANInfo.UseSignPad = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\signpad", "use", 0, true)) == 1;
                // Sign pad use is on only for the integer 1; the port defaults to 1.
                CreditVANInfo.Signpad_Port = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\signpad", "port", 1, true));
                CreditVANInfo.UseKspS3 = Util.ToString(Util.GetRegistry(regType, regPath + @"\signpad", "UseKspS3", "N", true)) == "Y";

                // 싸인패드/핀패드 초기화 문구
                CreditVANInfo.Signpad_Row = new string[4];
                // Both four-row arrays are created before the query, so they exist even without an
                // init_text row; their entries then stay null.
                CreditVANInfo.Pinpad_Row = new string[4];
                if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'signpad' and cfsys_sub_code = 'init_text'") > 0)
                {
                    // cfsys_config fills the PIN pad rows and needs a fifth piece for the
                    // hide-password flag; cfsys_config2 fills the sign pad rows. Fewer pieces make
                    // the indexing throw.
                    strData = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                    tmp = strData.Split('|');
                    CreditVANInfo.Pinpad_Row[0] = Util.ToString(tmp[0]);
                    CreditVANInfo.Pinpad_Row[1] = Util.ToString(tmp[1]);
                    CreditVANInfo.Pinpad_Row[2] = Util.ToString(tmp[2]);
                    CreditVANInfo.Pinpad_Row[3] = Util.ToString(tmp[3]);
                    CreditVANInfo.Pinpad_HidePassword = Util.ToString(tmp[4]) == "Y";

                    strData = Util.ToString(db.ResultDt[0, "cfsys_config2"]);
                    tmp = strData.Split('|');
                    CreditVANInfo.Signpad_Row[0] = Util.ToString(tmp[0]);
                    CreditVANInfo.Signpad_Row[1] = Util.ToString(tmp[1]);
                    CreditVANInfo.Signpad_Row[2] = Util.ToString(tmp[2]);
                    CreditVANInfo.Signpad_Row[3] = Util.ToString(tmp[3]);
                }

                // 싸인패드/핀패드 Timeout
                if ( db.ExcuteQuery( "select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'signpad' and cfsys_sub_code = 'timeout'" ) > 0 )
                {
                    // Without a timeout row, Signpad_Time keeps its previous value.
                    CreditVANInfo.Signpad_Time = Util.ToInteger( db.ResultDt[0, "cfsys_config"] );
                }

                // 싸인패드 설정문자열
                CreditVANInfo.Signpad_Setting = biz.GetString("Signpad", "baudrate", "38400") + "," +
                    biz.GetString("Signpad", "parity", "n") + "," +
                    biz.GetString("Signpad", "data", "8") + "," +
                    biz.GetString("Signpad", "stop", "1");
                
                // 전표인쇄 방식
                if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'signpad' and cfsys_sub_code = 'receipt'") > 0)
                {
                    // The sign pad slip follows the same three-piece rule as the credit slip
                    // above, but in the separate-copy branch the bank copy is always off and piece
                    // 0 is not read. Without a row, all these fields keep their previous values.
                    CreditVANInfo.Signpad_Receipt3Piece = Util.ToString(db.ResultDt[0, "cfsys_config2"]) == "Y";
                    if (CreditVANInfo.Signpad_Receipt3Piece)
                    {
                        CreditVANInfo.Signpad_ReceiptBank = false;
                        CreditVANInfo.Signpad_ReceiptCustomer = false;
                        CreditVANInfo.Signpad_ReceiptKeep = false;
                    }
                    else
                    {
                        strData = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                        tmp = strData.Split('|');
                        CreditVANInfo.Signpad_ReceiptBank = false;
                        CreditVANInfo.Signpad_ReceiptCustomer = tmp[1] == "Y";
                        CreditVANInfo.Signpad_ReceiptKeep = tmp[2] == "Y";
                        if ( tmp[2].Length == 0 )
                            Util.SetRegistry( regType, regPath + @"\cfg", "Signpad_ReceiptKeep", tmp[2], true );
                    }
                }

                // 수기결제 방식
                if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'credit' and cfsys_sub_code = 'manual'") < 1)
                {
                    // When the manual row is missing, a row with "N" is inserted. Parsing that "N"
                    // below gives ManualSelectCard true, the same value this branch assigns
                    // directly.
                    strData = "N";
                    // DB에 등록한다
                    db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_VarChar, "credit"),
                                           new DbParam("cfsys_sub_code", DbDataType.ORA_VarChar, "manual"),
                                           new DbParam("cfsys_name", DbDataType.ORA_VarChar, "수기등록"),
                                           new DbParam("cfsys_config", DbDataType.ORA_VarChar, strData),
                                           new DbParam("cfsys_config2", DbDataType.ORA_VarChar, ""));
                    // The five parameters bound by SetParam just before this call are the ones the
                    // insert consumes; every default-row insert in this file follows the same
                    // pattern.
                    db.ExcuteNonQuery("insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values(@cfsys_code,@cfsys_sub_code,@cfsys_name,@cfsys_config,@cfsys_config2)", true);
                    CreditVANInfo.ManualSelectCard = true;
                }
                else
                {
                    strData = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                }
                tmp = strData.Split('|');
                // The flag is inverted: a stored "Y" sets ManualSelectCard false and anything else
                // sets it true, so "Y|..." gives false.
                CreditVANInfo.ManualSelectCard = (tmp[0] != "Y");


                // 오굿서비스
                {
                    // Each of the three service blocks reads its credit row or, when it is
                    // missing, inserts stat "N" with a fixed code, then sets its own LMS flag from
                    // the first '|' piece of stat.
                    string stat = "";
                    string code2 = "";
                    if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'credit' and cfsys_sub_code = 'ogood'") < 1)
                    {
                        stat = "N";
                        code2 = "9562";
                        // DB에 등록한다
                        db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_VarChar, "credit"),
                                               new DbParam("cfsys_sub_code", DbDataType.ORA_VarChar, "ogood"),
                                               new DbParam("cfsys_name", DbDataType.ORA_VarChar, "오굿서비스"),
                                               new DbParam("cfsys_config", DbDataType.ORA_VarChar, stat),
                                               new DbParam("cfsys_config2", DbDataType.ORA_VarChar, code2));
                        db.ExcuteNonQuery("insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values(@cfsys_code,@cfsys_sub_code,@cfsys_name,@cfsys_config,@cfsys_config2)", true);
                    }
                    else
                    {
                        stat = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                        code2 = Util.ToString(db.ResultDt[0, "cfsys_config2"]);
                    }
                    // Util.Piece picks the first '|' piece, so "Y|..." turns the service on.
                    CreditVANInfo.LMS_Ogood = Util.Piece(stat, '|', 0) == "Y";
                    CreditVANInfo.IPPort2 = Util.ToInt64(code2);
                }

                // 파트너스
                {
                    string stat = "";
                    string code2 = "";
                    if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'credit' and cfsys_sub_code = 'partners'") < 1)
                    {
                        stat = "N";
                        code2 = "9562";
                        // DB에 등록한다
                        db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_VarChar, "credit"),
                                               new DbParam("cfsys_sub_code", DbDataType.ORA_VarChar, "partners"),
                                               new DbParam("cfsys_name", DbDataType.ORA_VarChar, "파트너스"),
                                               new DbParam("cfsys_config", DbDataType.ORA_VarChar, stat),
                                               new DbParam("cfsys_config2", DbDataType.ORA_VarChar, code2));
                        db.ExcuteNonQuery("insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values(@cfsys_code,@cfsys_sub_code,@cfsys_name,@cfsys_config,@cfsys_config2)", true);
                    }
                    else
                    {
                        stat = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                        code2 = Util.ToString(db.ResultDt[0, "cfsys_config2"]);
                    }
                    // Same rule for the partners row: a first piece of "Y" turns it on.
                    CreditVANInfo.LMS_Partners = Util.Piece(stat, '|', 0) == "Y";
                    CreditVANInfo.IPPort2 = Util.ToInteger(code2);
                }

                // 더줌서비스
                {
                    string stat = "";
                    string code2 = "";
                    if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'credit' and cfsys_sub_code = 'thezoom'") < 1)
                    {
                        stat = "N";
                        code2 = "9562";
                        // DB에 등록한다
                        db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_VarChar, "credit"),
                                               new DbParam("cfsys_sub_code", DbDataType.ORA_VarChar, "thezoom"),
                                               new DbParam("cfsys_name", DbDataType.ORA_VarChar, "더줌서비스"),
                                               new DbParam("cfsys_config", DbDataType.ORA_VarChar, stat),
                                               new DbParam("cfsys_config2", DbDataType.ORA_VarChar, code2));
                        db.ExcuteNonQuery("insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values(@cfsys_code,@cfsys_sub_code,@cfsys_name,@cfsys_config,@cfsys_config2)", true);
                    }
                    else
                    {
                        stat = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                        code2 = Util.ToString(db.ResultDt[0, "cfsys_config2"]);
                    }
                    // Same rule for the thezoom row.
                    CreditVANInfo.LMS_Thezoom = Util.Piece(stat, '|', 0) == "Y";
                    CreditVANInfo.IPPort2 = Util.ToInteger(code2);
                }


                // 현금영수증 발행 방식
                if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'credit' and cfsys_sub_code = 'cash'") < 1)
                {
                    // Defaults inserted when the cash row is missing: keep copy off, customer copy
                    // on, automatic issue off.
                    strData = "N|Y";
                    strData2 = "N";
                    // DB에 등록한다
                    db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_VarChar, "credit"),
                                           new DbParam("cfsys_sub_code", DbDataType.ORA_VarChar, "cash"),
                                           new DbParam("cfsys_name", DbDataType.ORA_VarChar, "현금영수증"),
                                           new DbParam("cfsys_config", DbDataType.ORA_VarChar, strData),
                                           new DbParam("cfsys_config2", DbDataType.ORA_VarChar, strData2));
                    db.ExcuteNonQuery("insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values(@cfsys_code,@cfsys_sub_code,@cfsys_name,@cfsys_config,@cfsys_config2)", true);
                }
                else
                {
                    strData = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                    strData2 = Util.ToString(db.ResultDt[0, "cfsys_config2"]);
                }
                // cfsys_config needs two '|' pieces (keep, customer), and the first piece of
                // cfsys_config2 is the auto-issue flag. For example, "Y|N" and "Y" give keep true,
                // customer false and auto true.
                tmp = strData.Split('|');
                arr = strData2.Split('|');
                CreditVANInfo.CashReceiptKeep = tmp[0] == "Y";
                CreditVANInfo.CashReceiptCustomer = tmp[1] == "Y";
                CreditVANInfo.CashReceiptAuto = arr[0] == "Y";

                // These re-reads run after the mode selection, so the registry values replace
                // ApprovalModeIndex from the top and any TerminalComPort taken from cfsys_config2.
                CreditVANInfo.ApprovalModeIndex = Util.ToInteger(Util.ToString(Util.GetRegistry(regType, regPath + @"\pos", "approvalmode", "0", true)));
                CreditVANInfo.TerminalComPort = Util.ToInteger(Util.ToString(Util.GetRegistry(regType, regPath + @"\pos", "terminalport", "", true)));
                // Real-time sign needs an exact "Y".
                CreditVANInfo.TerminalRealTimeSign = Util.ToString(Util.GetRegistry(regType, regPath + @"\pos", "realtimesign", "N", true)) == "Y";

                // 기프트카드 설정
                if (db.ExcuteQuery("select cfsys_name, '0' as selected, cfsys_config, cfsys_sub_code, cfsys_config2 from krpos_cfg_system where cfsys_code= 'coupon' and cfsys_sub_code ='73' order by cfsys_sub_code") > -1
                    && db.ResultDt.Rows.Count > 0)
                {
                    // The gift card row must both query successfully and return a row. Its
                    // cfsys_config2 "Y" enables the card, and a non-empty cfsys_config supplies
                    // id|address|port.
                    if (Util.ToString(db.ResultDt[0, "cfsys_config2"]) == "Y")
                        CreditVANInfo.Giftiket.Useable = true;
                    else
                        CreditVANInfo.Giftiket.Useable = false;

                    if (Util.ToString(db.ResultDt[0, "cfsys_config"]) != "")
                    {
                        // Each of the three pieces is taken from a fresh split of the same string.
                        CreditVANInfo.Giftiket.ID = Util.Split(Util.ToString(db.ResultDt[0, "cfsys_config"]), "|")[0];
                        CreditVANInfo.Giftiket.IPAddress = Util.Split(Util.ToString(db.ResultDt[0, "cfsys_config"]), "|")[1];
                        CreditVANInfo.Giftiket.Port = Util.ToInt64(Util.Split(Util.ToString(db.ResultDt[0, "cfsys_config"]), "|")[2]);
                    }
                }

                // [2007-07-12:CONA 포인트 카드 여부]
                strData = "";
                // A failed query (negative result) clears IsKona, an empty result leaves IsKona as
                // it was, and a row whose CFSYS_CONFIG2 is "Y" sets it.
                strData = "select * from krpos_cfg_system where CFSYS_CODE ='pointcard' and CFSYS_SUB_CODE = '19'";
                if (db.ExcuteQuery(strData) < 0)
                {
                    CreditVANInfo.IsKona = false;
                }
                else if (db.ResultDt.Rows.Count > 0)
                {
                    if (Util.ToString(db.ResultDt[0, "CFSYS_CONFIG2"]) == "Y")
                    {
                        CreditVANInfo.IsKona = true;
                    }
                    else
                    {
                        CreditVANInfo.IsKona = false;
                    }
                }

                // [2015-07-14:DCC 사용 여부]
                if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'credit' and cfsys_sub_code = 'dcc'") < 1)
                {
                    // A missing dcc row is inserted as "N", and the parse below gives false from
                    // it too.
                    strData = "N";
                    // DB에 등록한다
                    db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_VarChar, "credit"),
                                           new DbParam("cfsys_sub_code", DbDataType.ORA_VarChar, "dcc"),
                                           new DbParam("cfsys_name", DbDataType.ORA_VarChar, "DCC사용여부"),
                                           new DbParam("cfsys_config", DbDataType.ORA_VarChar, strData),
                                           new DbParam("cfsys_config2", DbDataType.ORA_VarChar, ""));
                    db.ExcuteNonQuery("insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values(@cfsys_code,@cfsys_sub_code,@cfsys_name,@cfsys_config,@cfsys_config2)", true);
                    // Set false directly for the missing-row case; the parse of the inserted "N"
                    // below gives the same result.
                    CreditVANInfo.UseDCC = false;
                }
                else
                {
                    strData = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                }
                tmp = strData.Split('|');
                CreditVANInfo.UseDCC = tmp[0] == "Y";
            }

            // These registry reads run after the database connection has been released.
            CreditVANInfo.PortKona = Util.ToInteger( Util.ToString( Util.GetRegistry( regType, regPath + @"\kona", "port", "0", true ) ) );

            // 보세판매장 소액결제
            CreditVANInfo.NoSign = Util.ToInteger( Util.ToString( Util.GetRegistry( regType, regPath + @"\nosign", "amount", "50000", true ) ) );

            // KS-POS key (예전POS는 NORVERIX 공유인데 S3만 키발급)
            CreditVANInfo.IsShareKey = false;
            // The stored poskey is decrypted and split on '|', and the second piece, trimmed,
            // becomes PosKey, so a decrypted "S3| AB12 " gives "AB12". The registry read uses the
            // static RegistryType and RegistryPath.
            string enKey = Util.ToString(Util.GetRegistry( RegistryType, RegistryPath + @"\norverix", "poskey", "", false));
            string deKey = "";
            if (enKey != "")
            {
                if (Util.DecryptString(enKey, "<POS_SERIAL_ENC_KEY>", out deKey))
                {
                    string[] key = deKey.Split('|');
                    if (key.Length > 1)
                        PosKey = key[1].Trim();
                }
            }

            // 택스리펀드 현금영수증 사용하지 않음
            CreditVANInfo.UseTaxRefund = biz.GetString("General", "use_taxrefund", "false").ToLower() == "true";

            // Kaffa settings come from the static registry location; use is on only for an exact
            // "Y".
            CreditVANInfo.KaffaUse = Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\kaffa", "use", "N", false)) == "Y";
            CreditVANInfo.KaffaServer = Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\kaffa", "server", "http://203.0.113.172:8382/KAFFA", false));
            CreditVANInfo.KaffaBrandId = Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\kaffa", "brandid", "", false));
            CreditVANInfo.KaffaUserId = Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\kaffa", "userid", "", false));

            return true;
        }

        /// <summary>
        /// 포스 판매 환경정보를 로딩한다
        /// </summary>
        public static bool LoadPosSaleConfig(string iniPath, RegistryType regType, string regPath, DbConnectInfo dbConn)
        {
            // ini파일 로딩
            IniFile iniFile = new IniFile(iniPath);
            // Reads reservation switches from the ini, then passes every 'sale' row through
            // SetSaleConfig, then applies ini and registry overrides, the multi-seller counts,
            // fee, meal ticket, membership, popup and progress-print switches, the 'stat' rows and
            // two extra ini files. Later assignments win over earlier ones. Comparisons with
            // "true" in the main ini here are case-sensitive.
            TableFunctionInfo.IsUseReservation = iniFile.GetString("general", "use_reservation", "true") == "true";
            TableFunctionInfo.IsShowReservationCount = iniFile.GetString("stat", "show_reservation_count", "true") == "true";
            // Showing the reservation count forces the seat count on; show_seat_count is read only
            // when the reservation count is off.
            if (TableFunctionInfo.IsShowReservationCount)
            {
                TableFunctionInfo.IsShowSeatCount = true;
            }
            else
            {
                TableFunctionInfo.IsShowSeatCount = iniFile.GetString("stat", "show_seat_count", "false") == "true";
            }
            
            using (DbHelper db = DbHelper.Create(dbConn, IsDbTrans.No))
            {
                // 판매 환경정보
                if (db.ExcuteQuery("select cfsys_sub_code, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'sale'") < 1)
                {
                    // With no sale rows at all, the method returns false before any
                    // SaleEnvironment field is set from the database.
                    return false;
                }

                string strSubCode, strConfig, strConfig2;

                // 판매
                bool isRegLogin = Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "selllogin_env", "Y", true)) == "Y";
                // Rows are applied in result order, and SetSaleConfig matches sub-codes
                // case-insensitively. The selllogin row is skipped when selllogin_env is not "Y";
                // the registry copy below then takes its place.
                for (int i = 0; i < db.ResultDt.Rows.Count; i++)
                {
                    strSubCode = Convert.ToString(db.ResultDt[i, "cfsys_sub_code"]);
                    // The condition reduces to: skip a selllogin row while isRegLogin is false,
                    // keep every other row.
                    if (strSubCode != "selllogin" || (strSubCode == "selllogin" && isRegLogin != false))
                    {
                        strConfig = Convert.ToString(db.ResultDt[i, "cfsys_config"]);
                        strConfig2 = Convert.ToString(db.ResultDt[i, "cfsys_config2"]);
                        SetSaleConfig(strSubCode, strConfig, strConfig2, dbConn, ref SaleEnvironment);
                    }
                }
                if (!isRegLogin)
                {
                    // The registry value holds config and config2 separated by the character 0x05.
                    // With no separator, as in the default "1|N|1|N|N|N|N", the whole value is the
                    // config and config2 is empty.
                    string[] value = Convert.ToString(Util.GetRegistry(regType, regPath + @"\sale", "selllogin", "1|N|1|N|N|N|N", true)).Split(Convert.ToChar(0x05));
                    SetSaleConfig("selllogin", value[0], value.Length > 1 ? value[1] : "", dbConn, ref SaleEnvironment);
                }

                // 판매 종류
                string saleType = Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "selltype", "1", true));
                // Runs after the row loop, so a non-empty registry selltype overrides the database
                // 'type' row; an empty value keeps the database one.
                if (saleType != "")
                {
                    // The number is cast to SaleType without a range check; Convert.ToInt32 throws
                    // on non-numeric text.
                    SaleEnvironment.SaleType = (SaleType) Convert.ToInt32(saleType);
                }

                // 다중 로그인
                SaleEnvironment.IsMultiStaff = iniFile.GetString("sale", "use_login_multistaff", "false") == "true";
                SaleEnvironment.IsSelectStaff = iniFile.GetString("sale", "use_login_selectstaff", "false") == "true";
                // Multi-staff login takes precedence: when both ini switches are on, staff
                // selection is turned off.
                if (SaleEnvironment.IsSelectStaff && SaleEnvironment.IsMultiStaff)
                {
                    SaleEnvironment.IsSelectStaff = false;
                }

                // 고객선택
                SaleEnvironment.CustomerSelectType = iniFile.GetInt16("Customer", "search_type", 0);

                // 주문번호 대기표
                SaleEnvironment.UseWaitList = iniFile.GetString("Sale", "use_orderno", "false") == "true";
                // Order-number ini settings apply only when use_orderno is "true". Their
                // OrderNoBegin and OrderNoEnd replace any values from an 'ordernostartend' row
                // applied in the loop above, and an empty name becomes a fixed caption.
                if (SaleEnvironment.UseWaitList)
                {
                    SaleEnvironment.OrderNoType = iniFile.GetString("OrderNo", "type", "");
                    SaleEnvironment.OrderNoTitle = iniFile.GetString("OrderNo", "name", "");
                    if (SaleEnvironment.OrderNoTitle == "")
                    {
                        SaleEnvironment.OrderNoTitle = "대기 번호";
                    }
                    // Begin defaults to 1 and end to 0.
                    SaleEnvironment.OrderNoBegin = iniFile.GetInt32("OrderNo", "begin", 1);
                    SaleEnvironment.OrderNoEnd = iniFile.GetInt32("OrderNo", "end", 0);
                }

                // 다중판매
                if (db.ExcuteQuery("select cfsys_name, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'sale' and cfsys_sub_code = 'multi_sell'") < 1)
                {
                    // A missing multi_sell row is inserted as "N", and multi-seller mode stays
                    // off.
                    db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_VarChar, "sale"),
                                           new DbParam("cfsys_sub_code", DbDataType.ORA_VarChar, "multi_sell"),
                                           new DbParam("cfsys_name", DbDataType.ORA_VarChar, ""),
                                           new DbParam("cfsys_config", DbDataType.ORA_VarChar, "N"),
                                           new DbParam("cfsys_config2", DbDataType.ORA_VarChar, ""));
                    db.ExcuteNonQuery("insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values(@cfsys_code,@cfsys_sub_code,@cfsys_name,@cfsys_config,@cfsys_config2)", true);
                    SaleEnvironment.IsMultiSeller = false;
                }
                else
                {
                    // Any config other than "Y" leaves multi-seller mode off.
                    SaleEnvironment.IsMultiSeller = Util.ToString(db.ResultDt[0, "cfsys_config"]) == "Y";
                }
                // IsMultiSeller must be settled before LoadPrinterConfig runs, because
                // SetPrinterConfigSub clears the bill and receipt multi flags when it is off.
                if (SaleEnvironment.IsMultiSeller)
                {
                    // 기초코드에서 판매자 최대값 및 갯수 확인
                    if (db.ExcuteQuery("select max(right('00000' + bsdea_code, 5)), count(*) from krpos_base_dealer where bsdea_type = 'S'") < 1)
                    {
                        return false;
                    }
                    // The query left-pads codes to five characters so that the string maximum
                    // equals the numeric maximum: codes "7" and "12" become "00007" and "00012",
                    // giving 12. With no sellers the maximum comes back empty and is treated as 0.
                    strConfig = Convert.ToString(db.ResultDt[0, 0]);
                    SaleEnvironment.MultiSellerMaxIndex = Util.ToInteger(strConfig == "" ? "0" : strConfig);
                    SaleEnvironment.MultiSellerCount = Util.ToInteger(db.ResultDt[0, 1]);
                    //다중판매자 그룹별 페이지 정보 가져오기
                    SaleEnvironment.IsMultiSellerPage = Util.ToString(Util.GetRegistry(regType, regPath + @"\sale", "multisellerpage", "N", true)) == "Y";
                }

                // 가격표 선택
                SetSaleConfig("calclist", Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "calclist", "1", true)), "", dbConn, ref SaleEnvironment);
                // These registry values go through SetSaleConfig, so they are parsed exactly like
                // database rows with the same sub-code. They run after the row loop and replace
                // any such row.
                SetSaleConfig("calclistsum", Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "calclistsum", "N", true)), "N", dbConn, ref SaleEnvironment);

                // 포스 환경정보
                SetSaleConfig("calc1ststat", Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "calc1ststat", "0", true)), "", dbConn, ref SaleEnvironment);
                SetSaleConfig("calcsimple", Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "calcsimple", "N", true)), "", dbConn, ref SaleEnvironment);
                SetSaleConfig("calcpre", Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "calcpre", "N", true)), "", dbConn, ref SaleEnvironment);
                SetSaleConfig("calcpredisplay", Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "calcpredisplay", "0", true)), "", dbConn, ref SaleEnvironment);
                // Keep counts are plain integers with default 0.
                SaleEnvironment.ReceiptKeep = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\calc", "receipt_keep", "0", true));
                SaleEnvironment.OrderKeep = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\calc", "order_keep", "0", true));
                SaleEnvironment.BillKeep = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\calc", "bill_keep", "0", true));

                //전체그룹테이블 정산
                SaleEnvironment.AllCancelTableKeep = Util.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "allcanceltable_keep", "N", true)).Equals("Y");

                // 면세 예약주문결제 수정
                SaleEnvironment.HoldCompletion = Util.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "holdcompletion", "N", true)).Equals("Y");

                // 주문번호 대기표
                SaleEnvironment.OrderNumberEnable = Util.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "OrderNoEnable", "N", true)) == "Y";
                // This replaces the OrderNoType read from the ini above: "Y" gives "select" and
                // anything else an empty string, even when the ini set a type.
                SaleEnvironment.OrderNoType = Util.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "OrderNoSelect", "N", true)) == "Y" ? "select" : "";
                SaleEnvironment.OrderNumberBuzz = Util.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "OrderNoBuzz", "N", true)) == "Y";

                // 보류프린터 실행
                SaleEnvironment.HoldPrtSet = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "HoldPrtSet", "N", true)) == "Y";

                // 스마트오더
                SaleEnvironment.SmordEnable = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "SmordYN", "N", true)) == "Y";
                SaleEnvironment.SmordID = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "SmordID", "", true));
                SaleEnvironment.SmordPWD = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "SmordPWD", "", true));
                SaleEnvironment.SmordisPopupOrder = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "Smordpopup", "N", true)) == "Y";
                SaleEnvironment.SmordRenewalSec = Util.ToInteger(Util.GetRegistry(regType, regPath + "\\cfg", "Smordrenewal", "5", true));
                SaleEnvironment.SmordUrl = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "Smordurl", "", true));

                // 푸드테크
                SaleEnvironment.FoodTechEnable = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "FoodTechYN", "N", true)) == "Y";
                SaleEnvironment.FoodTechServer = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "FoodTechServer", "", true));
                SaleEnvironment.FoodTechStoreCode = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "FoodTechStoreCode", "", true));
                SaleEnvironment.FoodTechToken = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "FoodTechToken", "", true));

                // 옵션숨기기
                SaleEnvironment.OptionVisible = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "Optionvisible", "N", true)) == "Y";

                // 고객분류명 보이기
                SaleEnvironment.CustClass = Util.ToString(Util.GetRegistry(regType, regPath + "\\cfg", "Custclass", "N", true)) == "Y";

                // 고정가액세
                SaleEnvironment.IsIncludeFee = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\fee", "feeusetype", "0", true));
                // Fee settings are a usage type, an amount held as a double, a type, a decimal
                // place count and a tax-added switch, each defaulting to zero or "N".
                SaleEnvironment.Fee = Util.ToDouble(Util.GetRegistry(regType, regPath + @"\fee", "feeamount", "0", true));
                SaleEnvironment.FeeType = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\fee", "feetype", "0", true));
                SaleEnvironment.FeePlaceCount = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\fee", "feeplace", "0", true));
                SaleEnvironment.IsFeeAddTax = Util.ToString(Util.GetRegistry(regType, regPath + @"\fee", "feetax", "N", true)) == "Y";

                // 메뉴별 분리결제
                SaleEnvironment.SpliteMenuVisible = Util.ToString(Util.GetRegistry(regType, regPath + @"\split", "menu", "N", true)) == "Y";

                // 메뉴 포인트 적립
                SaleEnvironment.IsPointByMenu = Util.ToString(Util.GetRegistry(regType, regPath + @"\sale", "menusav", "N", true)) == "Y";

                // 보외버티컬 식권
                {
                    // GetConfigSystem fills the three ref strings from the mealticket/print row.
                    // Meal tickets are on only when meal is "Y", and value holds begin,end.
                    string meal = "", value = "", code2 = "";
                    UtilApp.GetConfigSystem (db, "mealticket", "print", ref meal, ref value, ref code2, false);
                    SaleEnvironment.UseMealticket = meal == "Y";
                    if ( SaleEnvironment.UseMealticket )
                    {
                        // 식권번호 범위
                        SaleEnvironment.MealticketBegin = Util.ToInteger( Util.Piece( value, ',', 0 ) );
                        // Zero bounds widen the range: a begin of 0 becomes 1 and an end of 0
                        // becomes Int32.MaxValue, so "0,0" allows ticket numbers 1 to 2147483647.
                        if ( SaleEnvironment.MealticketBegin == 0 ) SaleEnvironment.MealticketBegin = 1;
                        SaleEnvironment.MealticketEnd = Util.ToInteger( Util.Piece( value, ',', 1 ) );
                        if ( SaleEnvironment.MealticketEnd == 0 ) SaleEnvironment.MealticketEnd = Int32.MaxValue;
                    }
                }

                // 보외버티컬 멤버쉽
                {
                    // The customer/membership row turns cards on when membership is "Y". code2
                    // gives the card number length, and value holds begin,end.
                    string membership = "", value = "", code2 = "";
                    UtilApp.GetConfigSystem (db, "customer", "membership", ref membership, ref value, ref code2, false);
                    SaleEnvironment.UseMembershipCard = membership == "Y";
                    if ( SaleEnvironment.UseMembershipCard )
                    {
                        // 멤버십 번호 길이
                        SaleEnvironment.MembershipCardLength = Util.ToInteger( code2 );
                        // With a length of 0 treated as 8, empty bounds become "00000000" and
                        // "99999999"; a length of 6 would give "000000" and "999999".
                        if ( SaleEnvironment.MembershipCardLength == 0 ) SaleEnvironment.MembershipCardLength = 8;

                        SaleEnvironment.MembershipCardBegin = Util.Piece( value, ',', 0 );
                        if ( SaleEnvironment.MembershipCardBegin == "" ) SaleEnvironment.MembershipCardBegin = new string( '0', SaleEnvironment.MembershipCardLength );
                        SaleEnvironment.MembershipCardEnd = Util.Piece( value, ',', 1 );
                        if ( SaleEnvironment.MembershipCardEnd == "" ) SaleEnvironment.MembershipCardEnd = new string( '9', SaleEnvironment.MembershipCardLength );
                    }
                }

                // 시럽시스템 가격가변 팝업사용
                SaleEnvironment.UseOpenpricePopup = Util.ToString(Util.GetRegistry(regType, regPath + @"\sale", "openpricepopup", " N", true)) == "Y" ? true : false;

                // 거스름돈 팝업 사용
                SaleEnvironment.UseChangePopup = Util.ToString(Util.GetRegistry(regType, regPath + @"\sale", "changepopup", "N", true)) == "Y" ? true : false;
                // The timeout is read only when the popup is on, but a zero timeout is raised to 5
                // either way.
                if (SaleEnvironment.UseChangePopup)
                {
                    SaleEnvironment.ChangePopupTimeout = Util.ToInteger(Util.GetRegistry(regType, regPath + @"\sale", "changepopuptimeout", "5", true));
                }
                if (SaleEnvironment.ChangePopupTimeout == 0)
                {
                    SaleEnvironment.ChangePopupTimeout = 5;
                }

                // 진행상황 인쇄
                string prgPrint = (Util.ToString(Util.GetRegistry(regType, regPath + @"\sale", "progressprint", "000", true)) + "000").Substring(0, 3);
                // Padding with "000" before taking three characters makes a short value work: "1"
                // becomes "100", which turns on only the first of the three progress prints.
                for (int i = 0; i < 3; i++)
                {
                    SaleEnvironment.UseProgressPrint[i] = prgPrint.Substring(i, 1) == "1";
                }

                // 전체금액 확인(진행리스트) 테이블 번호 표시 사용 유무
                string recalc_list = (Util.ToString(Util.GetRegistry(regType, regPath + @"\recalc", "list", "0", true)) + "0").Substring(0, 1);
                // Padded the same way with one "0", so an empty value reads as off.
                SaleEnvironment.UseRecalcViewTableno = recalc_list.Substring(0, 1) == "1";

                //전체금액 확인(진행리스트)에서 취소처리시 다양한 메시지 기능을 사용할지 유무
                // useRecalcCancelPopup(개별금액수정및 주문취소 선입/후결 구분없이 팝업 메시지를 띄워 줄지 유무, 항상 '네/아니오' 처리)
                // useRecalcCancelReceipt(주문취소시 전표 인쇄를 할지 유무)
                // useRecalcCancelReceiptPopup(주문취소시 전표 인쇄중 팝업 메시지를 띄어 줄지 유무, 전표 인쇄중 항상 '네/아니오' 처리)
                string recalc_cancel = (Util.ToString(Util.GetRegistry(regType, regPath + @"\recalc", "cancel", "111", true)) + "111").Substring(0, 3);
                // The cancel string is padded with "111", so missing characters default to on:
                // "10" becomes "101", giving popup on, receipt off and receipt popup on.
                SaleEnvironment.UseRecalcCancelPopup = recalc_cancel.Substring(0, 1) == "1";
                SaleEnvironment.UseRecalcCancelReceipt = recalc_cancel.Substring(1, 1) == "1";
                SaleEnvironment.UseRecalcCancelReceiptPopup = recalc_cancel.Substring(2, 1) == "1";

                // 통계 환경정보
                if (db.ExcuteQuery("select cfsys_sub_code, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'stat'") > 0)
                {
                    // Stat rows go through SetStatConfig. No stat row is required, and finding
                    // none leaves StatEnvironment as it was.
                    foreach (DataRow dr in db.ResultDt.Rows)
                    {
                        SetStatConfig(Util.ToString(dr["cfsys_sub_code"]), Util.ToString(dr["cfsys_config"]), Util.ToString(dr["cfsys_config2"]), dbConn, ref StatEnvironment);
                    }
                }
                //다인용 기능추가
                string Path = System.IO.Directory.GetCurrentDirectory();
                // This file is looked up in the process's current directory, not appPath. isRoonet
                // is set only when both userevent entries match the exact names, and nothing here
                // resets it to false.
                IniFile iniFileUserEvent = new IniFile(Path + "\\norvabex.ini");
                {
                    if (iniFileUserEvent.GetString("userevent", "file", "") == "Norvabex.Third.roonets.dll")
                    {
                        if (iniFileUserEvent.GetString("userevent", "ini", "") == "roonets.ini")
                        {
                            SaleEnvironment.isRoonet = true;
                        }
                    }
                }

                // Prepaid settings come from a file beside the executable; absent keys give the
                // defaults, including a discount of 6 percent.
                IniFile iniFilePrePaidPos = new IniFile(Application.StartupPath + "\\ksnetprepaid.ini");
                // Prepaid-only mode accepts "true" in any letter case, unlike most ini flags in
                // this method.
                SaleEnvironment.isNORVERIXPrepaidOnly = iniFilePrePaidPos.GetString("general", "use_ksnetprepaid_only", "false").ToLower() == "true";
                SaleEnvironment.NORVERIXPrepaidChargeTermID = iniFilePrePaidPos.GetString("charge", "termid", "");
                SaleEnvironment.NORVERIXPrepaidChargeBizno = iniFilePrePaidPos.GetString("charge", "bizno", "");
                SaleEnvironment.NORVERIXPrepaidChargeDiscountPercent = iniFilePrePaidPos.GetInt16("charge", "discount_pct", 6);

                return true;
            }
        }

        /// <summary>
        /// Sets print options either from the database 'print' rows or, when the registry print_env
        /// is not "Y", from per-key registry values. It then reads label, mass-price,
        /// serial-printer and table-move print settings from the ini and registry and rebuilds the
        /// print server list. It needs LoadPosSaleConfig to have run first, because
        /// SetPrinterConfigSub reads SaleEnvironment.IsMultiSeller, and it returns false only when
        /// print_env is "Y" and no print row exists.
        /// </summary>
        public static bool LoadPrinterConfig(string iniPath, RegistryType regType, string regPath, DbConnectInfo dbConn)
        {
            // 포스 프린터 환경정보
            using (DbHelper db = DbHelper.Create(dbConn, IsDbTrans.No)) // DB연결
            {
                string strSubCode, printConfig, printConfig2;

                bool printEnv = Convert.ToString(Util.GetRegistry(regType, regPath + @"\cfg", "print_env", "Y", true)) == "Y";
                if (printEnv)
                {
                    if (db.ExcuteQuery("select cfsys_sub_code, cfsys_config, cfsys_config2 from krpos_cfg_system where cfsys_code = 'print'") < 1)
                    {
                        return false;
                    }
                    // Each row's sub-code selects the parser branch; that match is case-sensitive,
                    // unlike the sale and stat parsers.
                    for (int i = 0; i < db.ResultDt.Rows.Count; i++)
                    {
                        strSubCode = Convert.ToString(db.ResultDt[i, "cfsys_sub_code"]);
                        printConfig = Convert.ToString(db.ResultDt[i, "cfsys_config"]);
                        printConfig2 = Convert.ToString(db.ResultDt[i, "cfsys_config2"]);
                        SetPrinterConfigSub(strSubCode, printConfig, printConfig2, ref SaleEnvironment);
                    }
                }
                else
                {
                    string value;
                    string[] values;
                    // In registry mode each listed key holds config and config2 joined by the
                    // character 0x05. A value without that separator, including an empty one, is
                    // skipped and leaves that print kind untouched.
                    string[] keys = new[] { "order", "bill", "receipt", "reprint", "stat", "movejoin", "ticket" };
                    for (int i = 0; i < keys.Length; i++)
                    {
                        value = Convert.ToString(Util.GetRegistry(regType, regPath + @"\print", keys[i], "", true));
                        values = value.Split(Convert.ToChar(0x05));
                        if (values.Length > 1)
                            SetPrinterConfigSub(keys[i], values[0], values[1], ref SaleEnvironment);
                    }
                }
		
                // ini파일 로딩
                IniFile ini = new IniFile(iniPath);
                // 식권출력
                SaleEnvironment.IsPrintWaitNo = ini.GetString("sale", "use_waitno", "false") == "true";
                // 라벨 출력
                SaleEnvironment.IsPrintLabel = ini.GetString("sale", "use_label", "false") == "true";
                // The label file and caption get their fallbacks only when label printing is on;
                // otherwise they keep their previous values.
                if (SaleEnvironment.IsPrintLabel)
                {
                    SaleEnvironment.PrintLabelFile = ini.GetString("Label", "file", "");
                    if (SaleEnvironment.PrintLabelFile == "")
                    {
                        SaleEnvironment.PrintLabelFile = "label.txt";
                    }
                    SaleEnvironment.PrintLabelCaption = ini.GetString("Label", "caption", "");
                    if (SaleEnvironment.PrintLabelCaption == "")
                    {
                        SaleEnvironment.PrintLabelCaption = "스티커";
                    }
                }
                // 대량 출력
                SaleEnvironment.IsPrintMassPrice = ini.GetString("receipt", "use_mass_price", "false") == "true";

                // 프린터 설정
                SaleEnvironment.PrintersSetting = new Dictionary<string, string>();
                // A new dictionary is built on each call. Every key in the ini's [printer] section
                // maps to its serial setting string, which defaults to "38400,n,8,1".
                string[] names = ini.GetKeyNames("printer");
                for (int i = 0; i < names.Length; i++)
                {
                    SaleEnvironment.PrintersSetting.Add(names[i], ini.GetString("printer", names[i], "38400,n,8,1"));
                }

                // The ini can only turn digital receipts off: this check runs only if piece 10 of
                // the receipt setting already turned them on.
                if (SaleEnvironment.UseDigitalReceipt)
                {
                    SaleEnvironment.UseDigitalReceipt = ini.GetString("receipt", "use_kdr", "true").ToLower() == "true";
                }

                // 기타설정
                if (Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\print", "etc_use", "Y", true)) == "Y")
                {
                    PosConfig.PrintEtc = true;
                }
                else
                {
                    PosConfig.PrintEtc = false;
                }

                // With etc printing on, three "Y" switches and the etc_table printer are read.
                // With it off, the switches are forced false, but etc_table is still read, so
                // TableMovePrtSet comes from the registry either way.
                if (PosConfig.PrintEtc)
                {
                    if (Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\print", "etc_order", "N", true)) == "Y")
                    {
                        SaleEnvironment.IsTableMoveOrder = true;
                    }
                    else
                    {
                        SaleEnvironment.IsTableMoveOrder = false;
                    }
                    if (Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\print", "etc_order_menu", "N", true)) == "Y")
                    {
                        SaleEnvironment.IsTableMoveOrderMenu = true;
                    }
                    else
                    {
                        SaleEnvironment.IsTableMoveOrderMenu = false;
                    }
                    //메뉴프린터 설정
                    if (Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\print", "etc_table_menu", "N", true)) == "Y")
                    {
                        SaleEnvironment.TableMoveMenuPrtSet = true;
                    }
                    else
                    {
                        SaleEnvironment.TableMoveMenuPrtSet = false;
                    }
                    SaleEnvironment.TableMovePrtSet = Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\print", "etc_table", "", true));
                }
                else
                {
                    SaleEnvironment.IsTableMoveOrder = false;
                    SaleEnvironment.IsTableMoveOrderMenu = false;
                    //메뉴프린터 설정
                    SaleEnvironment.TableMoveMenuPrtSet = false;
                    SaleEnvironment.TableMovePrtSet = Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\print", "etc_table", "", true));
                }

                // 출력서버
                string[] infoServer = Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\pis", "serverInfo", null, true)).Split('|');
                // Server entries are numbered by their position in the '|' list, starting at 1.
                // Empty entries are skipped but still use up a number, so "A||B" maps 1 to A and 3
                // to B.
                PosConfig.printerSever = new Dictionary<int, string>();
                for (int i = 0; i < infoServer.Length; i++)
                {
                    if (infoServer[i] == "")
                        continue;

                    PosConfig.printerSever.Add(i + 1, infoServer[i]);
                }
                // Auto-start needs an exact "Y"; the server path is kept as stored.
                PosConfig.PrinterServerAutoStart = Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\print", "server_start", "N", true)) == "Y";
                PosConfig.PrinterServerFilePath = Util.ToString(Util.GetRegistry(RegistryType, RegistryPath + @"\print", "server_path", "", true));
            }

            return true;
        }

        /// <summary>
        /// ASP2 설정
        /// </summary>
        /// <returns></returns>
        public static bool LoadAsp2(RegistryType regType, string regPath, DbConnectInfo dbConn)
        {
            // Copies the new remote connection switch, account values and sync switches from
            // regPath\remote into RemoteConfig, and always returns true. Each sync switch is on
            // only for an exact "1", and the connection only for "Y". All these reads pass false
            // as the last GetRegistry argument, unlike most reads in this file.
            RemoteConfig.NewASPConnect = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newaspyn", "N", false)) == "Y";
            RemoteConfig.user_head_id = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newaspheadid", "", false));
            RemoteConfig.user_id = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newaspid", "", false));
            RemoteConfig.user_web_logid = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newaspuserweblogid", "", false));
            RemoteConfig.NewASPPwd = Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newasppwd", "", false));

            // Empty or missing values leave every one of these switches off.
            RemoteConfig.IsSyncBaseMenuNew = (Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newmenu", "", false)) == "1");
            RemoteConfig.IsSyncCustomerManageNew = (Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newcustomer", "", false)) == "1");
            RemoteConfig.IsSyncInventoryBaseNew = (Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newinventory", "", false)) == "1");
            RemoteConfig.IsSyncPlu = (Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newplu", "", false)) == "1");
            RemoteConfig.IsSyncPosConfig = (Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newposconfig", "", false)) == "1");
            RemoteConfig.IsSyncStaffBaseNew = (Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newstaff", "", false)) == "1");
            
            RemoteConfig.IsSyncBaseNew = (Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newbase", "", false)) == "1");
            RemoteConfig.IsSyncInventoryItemNew = (Util.ToString(Util.GetRegistry(regType, regPath + @"\remote", "newinventoryitem", "", false)) == "1");

            return true;
        }

        /// <summary>
        /// Initializes Asp2Helper with the stored user ID and password only when NewASPConnect is
        /// on. If CheckStatus then returns less than 1, IsUseNotice is cleared, errMsg keeps the
        /// status message and false is returned. In every other case, including a disabled
        /// connection, errMsg is set to empty, notices are enabled and true is returned.
        /// </summary>
        public static bool Asp2HelerInitalize(out string errMsg)
        {
            if (RemoteConfig.NewASPConnect)
            {
                Asp2Helper.Initialize(RemoteConfig.user_id, RemoteConfig.NewASPPwd, "POS");
                if (Asp2Helper.CheckStatus(out errMsg) < 1)
                {
                    RemoteConfig.IsUseNotice = false;
                    return false;
                }
            }
            errMsg = "";
            // 공지 사용여부
            RemoteConfig.IsUseNotice = true;
            return true;
        }

        #region - 포스 판매 환경설정 [ SetSaleConfig, SetStatConfig ] -

        // 판매 환경을 설정한다
        private static void SetSaleConfig( string prmCode, string prmConfig, string prmConfig2, DbConnectInfo conInfo, ref SaleEnvironment saleEnv )
        {
            // Parses one sale setting, chosen by prmCode in lowercase, into saleEnv; unknown codes
            // are ignored. Most codes carry '|'-separated fields in prmConfig and replace a value
            // without '|' by a fixed default string before splitting, so the split has enough
            // pieces. Only 'selllogin' opens its own database connection.
            int temp;
            float flt, flt2;
            string[] tmp, arr;

            switch ( prmCode.ToLower() )
            {
                case "type": // 판매종류
                    saleEnv.SaleType = ( SaleType )Convert.ToInt32( prmConfig );
                    break;

                case "vat": // 부가세
                    // Fields are mode|rate|places|type. Mode 0 includes VAT in prices and mode 3
                    // marks per-menu VAT. For example, "1|5|2|0" gives excluded VAT at 0.05 with 2
                    // decimal places, and a rate of 0 is stored as 0.1.
                    if ( prmConfig.IndexOf( '|' ) == -1 )
                    {
                        prmConfig = "0|10|0|0";
                    }
                    tmp = prmConfig.Split( '|' );
                    temp = Util.ToInteger( tmp[0] );
                    saleEnv.IsIncludeVAT = temp == 0;
                    saleEnv.IsMenuVAT = temp == 3;
                    // VatConfig keeps the raw mode as an enum, alongside the two switches derived
                    // from it.
                    saleEnv.VatConfig = (VatConfigEnum)temp;
                    flt2 = Util.ToSingle( tmp[1] );
                    if ( flt2 == 0 )
                    {
                        flt = 0.1f;
                    }
                    else
                    {
                        // The stored rate is a percentage, so 10 becomes 0.1.
                        flt = flt2 / 100;
                    }
                    saleEnv.VAT = flt;
                    temp = Util.ToInteger( tmp[2] );
                    saleEnv.VATPlaceCount = temp;
                    saleEnv.VatType = Util.ToInteger( tmp[3] );
                    break;

                case "prepay": // 선불카드 설정
                    // An empty prepay config selects PrepayConfigEnum.Customer; otherwise the
                    // first piece is cast to the enum.
                    if ( prmConfig == "" )
                    {
                        saleEnv.PrepayConfig = PrepayConfigEnum.Customer;
                    }
                    else
                    {
                        tmp = prmConfig.Split( '|' );
                        temp = Util.ToInteger( tmp[0] );
                        saleEnv.PrepayConfig = ( PrepayConfigEnum )temp;
                    }
                    break;

                case "service": // 봉사료
                    SetSaleConfig( "fee", prmConfig, prmConfig2, conInfo, ref saleEnv );
                    break;

                case "cut": // 절사
                    // The fields read are pieces 0, 2 and 3; piece 1 is skipped. Cutting is on
                    // when mode is 0, so the default "1||1|1" leaves it off with 1 place and type
                    // 1.
                    if ( prmConfig.IndexOf( '|' ) == -1 )
                    {
                        prmConfig = "1||1|1";
                    }
                    tmp = prmConfig.Split( '|' );
                    temp = Util.ToInteger( tmp[0] );
                    saleEnv.IsCut = temp == 0;
                    temp = Util.ToInteger( tmp[2] );
                    saleEnv.CutPlaceCount = temp;
                    saleEnv.CutType = Util.ToInteger( tmp[3] );
                    break;

                case "selllogin": // 판매 로그인
                    // Seven fields: a mode (0 sets IsLogin), six "Y" switches, and the base ID at
                    // piece 2. The base ID is looked up in krpos_base_mate by bsmat_posid to get
                    // SellLoginBaseRealID; when no mate matches, that field keeps its previous
                    // value.
                    if ( prmConfig.IndexOf( '|' ) == -1 )
                    {
                        prmConfig = "1|N|1|N|N|N|N";
                    }
                    tmp = prmConfig.Split( '|' );
                    temp = Util.ToInteger( tmp[0] );
                    saleEnv.IsLogin = temp == 0;
                    saleEnv.IsLoginWithCust = tmp[1] == "Y";
                    saleEnv.SellLoginBaseID = tmp[2];
                    saleEnv.IsLoginEditPopup = tmp[3] == "Y";
                    saleEnv.IsLoginEditMate = tmp[4] == "Y";
                    saleEnv.IsLoginPassword = tmp[5] == "Y";
                    saleEnv.IsLoginUseMemo = tmp[6] == "Y";
                    // A separate connection is opened because this helper receives only connection
                    // info, not the caller's DbHelper.
                    using (DbHelper db = DbHelper.Create(conInfo, IsDbTrans.No))
                    {
                        db.Parameters.SetParam(new DbParam("bsmat_posid", DbDataType.ORA_VarChar, saleEnv.SellLoginBaseID));
                        if (db.ExcuteQuery("select bsmat_id, bsmat_name, bsmat_pospass from krpos_base_mate where bsmat_posid = @bsmat_posid", true) > 0)
                        {
                            saleEnv.SellLoginBaseRealID = Util.ToString(db.ResultDt[0, "bsmat_id"]);
                        }
                    }
                    break;

                case "startup": // 판매 속도
                    // As with several switches here, the value "0" means on.
                    saleEnv.IsStartup = prmConfig == "0";
                    break;

                case "grouping": // 판매 버튼
                    saleEnv.IsGrouping = prmConfig == "0";
                    break;

                case "discount": // 할인
                    // Discount fields are type|rate|per-menu|limit, and the single rate is copied
                    // into all four table slots: "1|15|Y|5000" gives four 15s, per-menu on and
                    // limit 5000. Convert.ToSingle throws on an empty rate. The grade is the first
                    // piece of prmConfig2.
                    if ( prmConfig.IndexOf( '|' ) == -1 )
                    {
                        prmConfig = "0|10|N|0";
                    }
                    saleEnv.DiscountTableValue = new float[4];
                    tmp = prmConfig.Split( '|' );
                    saleEnv.DiscountType = ( DiscountPointType ) Util.ToInteger( tmp[0] );
                    saleEnv.DiscountTableValue[0] = Convert.ToSingle( tmp[1] );
                    saleEnv.DiscountTableValue[1] = saleEnv.DiscountTableValue[0];
                    saleEnv.DiscountTableValue[2] = saleEnv.DiscountTableValue[0];
                    saleEnv.DiscountTableValue[3] = saleEnv.DiscountTableValue[0];
                    saleEnv.IsDiscountByMenu = tmp[2] == "Y";
                    saleEnv.DiscountLimit = Util.ToInt64( tmp[3] );
                    arr = prmConfig2.Split( '|' );
                    saleEnv.DiscountGrade = arr[0];
                    break;

                case "point": // 포인트
                    // Point fields mirror the discount ones, but the table has five slots: slot 0
                    // comes from prmConfig, and slots 1 to 4 come from optional pieces 3, 4, 6 and
                    // 7 of prmConfig2. Missing optional pieces leave their fields unchanged, and
                    // unfilled slots stay 0 in the new array.
                    if ( prmConfig.IndexOf( '|' ) == -1 )
                    {
                        prmConfig = "0|0|N|0";
                    }
                    saleEnv.PointTableValue = new float[5];
                    tmp = prmConfig.Split( '|' );
                    saleEnv.PointType = ( DiscountPointType ) Util.ToInteger( tmp[0] );
                    saleEnv.PointTableValue[0] = Convert.ToSingle( tmp[1] );
                    saleEnv.IsPointByMenu = tmp[2] == "Y";
                    saleEnv.PointLimit = Util.ToInt64( tmp[3] );
                    arr = prmConfig2.Split( '|' );
                    saleEnv.PointGrade = arr[0];
                    if ( arr.Length > 1 )
                        saleEnv.IsPointMinus = arr[1] == "Y";
                    if ( arr.Length > 2 )
                        saleEnv.PointCalcType = Util.ToInteger( arr[2] );
                    if ( arr.Length > 3 )
                        saleEnv.PointTableValue[1] = Util.ToSingle( arr[3] );
                    if ( arr.Length > 4 )
                        saleEnv.PointTableValue[2] = Util.ToSingle( arr[4] );
                    if ( arr.Length > 5 )
                        saleEnv.IsPointReAdd = arr[5] == "Y";
                    if ( arr.Length > 6 )
                        saleEnv.PointTableValue[3] = Util.ToSingle( arr[6] );
                    if ( arr.Length > 7 )
                        saleEnv.PointTableValue[4] = Util.ToSingle( arr[7] );
                    break;

                case "closing": // 마감
                    // Five "Y" flags. CloseTime holds up to five start,end pairs from prmConfig2
                    // separated by '|', and the loop stops at the first empty pair, so
                    // "09,12|18,22|" fills two pairs.
                    if ( prmConfig.IndexOf( '|' ) == -1 )
                    {
                        prmConfig = "N|N|N|N|N";
                    }
                    tmp = prmConfig.Split( '|' );
                    saleEnv.IsClosePerCashier = tmp[0] == "Y";
                    saleEnv.IsCloseTimeAlert = tmp[1] == "Y";
                    saleEnv.IsCloseSelect = tmp[2] == "Y";
                    saleEnv.IsCloseNopaid = tmp[3] == "Y";
                    saleEnv.IsCloseExtraDisburse = tmp[4] == "Y";
                    saleEnv.CloseTime = new string[5, 2];
                    arr = prmConfig2.Split( '|' );
                    for ( temp = 0; temp < 5; temp++ )
                    {
                        if ( temp >= arr.Length || arr[temp] == "" ) break;
                        tmp = arr[temp].Split( ',' );
                        saleEnv.CloseTime[temp, 0] = tmp[0];
                        saleEnv.CloseTime[temp, 1] = tmp[1];
                    }
                    break;

                case "saletime": // 판매시간
                    // Sale time windows use the same list of up to five start,end pairs as closing
                    // times, taken from prmConfig2 alone.
                    saleEnv.SaleTime = new string[5, 2];
                    arr = prmConfig2.Split( '|' );
                    for ( temp = 0; temp < 5; temp++ )
                    {
                        if ( temp >= arr.Length || arr[temp] == "" ) break;
                        tmp = arr[temp].Split( ',' );
                        saleEnv.SaleTime[temp, 0] = tmp[0];
                        saleEnv.SaleTime[temp, 1] = tmp[1];
                    }
                    break;

                case "password": // 판매제한
                    break;

                case "lock":
                    saleEnv.SaleLimit = Util.ToInteger( prmConfig );
                    break;

                case "calc1ststat":
                    saleEnv.Calc1stState = (Calc1stStateType)Util.ToInteger(prmConfig);
                    break;

                case "calcsimple":
                    saleEnv.IsCalcSimple = prmConfig == "Y";
                    break;

                case "calcpre":
                    saleEnv.IsCalcPrev = prmConfig == "Y";
                    break;

                case "calcpredisplay":
                    saleEnv.CalcPrevDisplayType = Util.ToInteger(prmConfig);
                    break;

                case "calclist":
                    saleEnv.CalcListType = Util.ToInteger(prmConfig);
                    break;

                case "calclistsum":
                    saleEnv.IsCalcListSum = prmConfig == "Y";
                    break;

                case "recalc":
                    saleEnv.RecalcMethod = Util.ToInteger(prmConfig);
                    break;

                case "delivery":
                    // The third piece is optional and defaults to 1, so "1|0" gives retrieve 1,
                    // phone popup 0 and auto customer number 1.
                    if (prmConfig.IndexOf('|') == -1)
                    {
                        prmConfig = "0|0|1";
                    }
                    tmp = prmConfig.Split('|');
                    saleEnv.UseDeliveryRetrieve = Util.ToInteger(tmp[0]);
                    saleEnv.UsePopupPhoneNumber = Util.ToInteger(tmp[1]);
                    if (tmp.Length > 2)
                        saleEnv.UseAutoCustNo = Util.ToInteger(tmp[2]);
                    else
                        saleEnv.UseAutoCustNo = 1;
                    break;

                case "timecalc":
                    // Any nonzero first piece turns time charging on, so "1|3000|60" gives on,
                    // amount 3000 and time 60.
                    if (prmConfig.IndexOf('|') == -1)
                    {
                        prmConfig = "0|0|0";
                    }
                    tmp = prmConfig.Split('|');
                    saleEnv.IsTimeCalc = Convert.ToBoolean(Util.ToInteger(tmp[0]));
                    saleEnv.TimeCalcAmount = Util.ToInt64(tmp[1]);
                    saleEnv.TimeCalcTime = Util.ToInteger(tmp[2]);
                    break;

                case "ordernostartend":
                    // The order number range comes from prmConfig2 as begin/end, with default
                    // "1/1"; prmConfig is not used.
                    if (prmConfig2.IndexOf('/') == -1)
                    {
                        prmConfig2 = "1/1";
                    }
                    tmp = prmConfig2.Split('/');
                    saleEnv.OrderNoBegin = Util.ToInteger(tmp[0]);
                    saleEnv.OrderNoEnd = Util.ToInteger(tmp[1]);
                    break;

                case "receiptno": // 전표시작번호
                    // A start number of 0 is replaced by 1.
                    saleEnv.ReceiptNoBegin = Util.ToInteger(prmConfig);
                    if (saleEnv.ReceiptNoBegin == 0) saleEnv.ReceiptNoBegin = 1;
                    break;
            }
        }
        

        // 통계 환경을 설정한다
        private static void SetStatConfig( string prmCode, string prmConfig, string prmConfig2, DbConnectInfo conInfo, ref StatEnvironment statEnv )
        {
            // Parses one statistics setting into statEnv by lowercased code; unknown codes are
            // ignored.
            int temp;
            string[] tmp, arr;

            switch ( prmCode.ToLower() )
            {
                case "timetable": // 시간대
                    // The time table is on when the first piece is "Y". Up to two start,end,title
                    // entries are then read from prmConfig2, stopping at the first empty one, and
                    // each entry needs all three parts.
                    tmp = prmConfig.Split( '|' );
                    statEnv.UseTimeTable = tmp[0] == "Y";
                    if ( statEnv.UseTimeTable )
                    {
                        statEnv.StatTime = new string[2, 2];
                        statEnv.StatTimeTitle = new string[2];
                        arr = prmConfig2.Split( '|' );
                        for ( temp = 0; temp < 2; temp++ )
                        {
                            if ( temp >= arr.Length || arr[temp] == "" ) break;
                            tmp = arr[temp].Split( ',' );
                            statEnv.StatTime[temp, 0] = tmp[0];
                            statEnv.StatTime[temp, 1] = tmp[1];
                            statEnv.StatTimeTitle[temp] = tmp[2];
                        }
                    }
                    break;

                case "menu":
                    // Two numbers, the group and menu display types, defaulting to "0|1".
                    if ( prmConfig.IndexOf( '|' ) == -1 )
                    {
                        prmConfig = "0|1";
                    }
                    tmp = prmConfig.Split( '|' );
                    statEnv.GroupDisplayType = Util.ToInteger( tmp[0] );
                    statEnv.MenuDisplayType = Util.ToInteger( tmp[1] );
                    break;

                case "summary":
                    tmp = prmConfig.Split( '|' );
                    // Only the first '|' piece of prmConfig is used for the summary and income
                    // switches.
                    statEnv.UseSummaryPrintSep = tmp[0] == "Y";
                    break;

                case "income":
                    tmp = prmConfig.Split( '|' );
                    statEnv.UseIncomePrintPercentage = tmp[0] == "Y";
                    break;
            }
        }

        // 포스 프린터 설정을 설정한다
        private static void SetPrinterConfigSub( string prmCode, string prmConfig, string prmConfig2, ref SaleEnvironment saleEnv )
        {
            // Parses one print setting into saleEnv by exact code. For order, bill and receipt, a
            // zero page count becomes 1 when printing is on. Bill and receipt drop their
            // multi-seller flags when saleEnv.IsMultiSeller is false.
            string[] tmp = null;

            switch (prmCode)
            {
                case "order": // 주문표
                    saleEnv.IsPrintOrder = prmConfig == "Y";
                    // Order fields are read only when order printing is on. Piece 2 is not read,
                    // and piece 9 (cancel-all) is optional.
                    if (saleEnv.IsPrintOrder)
                    {
                        if (prmConfig2.IndexOf('|') == -1)
                        {
                            prmConfig2 = "N|N||Y|Y|1|N|N|N|N|";
                        }
                        tmp = prmConfig2.Split('|');
                        saleEnv.IsPrintOrderSubmenu = tmp[0] == "Y";
                        saleEnv.IsPrintOrderMove = tmp[1] == "Y";
                        saleEnv.IsPrintOrderCancel = tmp[3] == "Y";
                        saleEnv.IsPrintOrderInCalc = tmp[4] == "Y";
                        saleEnv.PrintOrderPages = Util.ToInteger(tmp[5]);
                        saleEnv.IsPrintOrderCutByGroup = tmp[6] == "Y";
                        saleEnv.IsPrintOrderOption = tmp[7] == "Y";
                        saleEnv.IsPrintOrderCutByMenu = tmp[8] == "Y";

                        if (tmp.Length > 9)
                            saleEnv.IsPrintOrderCancelAll = tmp[9] == "Y";
                        else
                            saleEnv.IsPrintOrderCancelAll = false;

                        // Pages of 0 are raised to 1, so an enabled order slip prints at least
                        // once.
                        if (saleEnv.PrintOrderPages == 0) saleEnv.PrintOrderPages = 1;
                    }
                    else
                    {
                        // Turning order printing off clears the switches and sets pages to 0;
                        // IsPrintOrderJoin is assigned only in this branch.
                        saleEnv.IsPrintOrderSubmenu = false;
                        saleEnv.IsPrintOrderMove = false;
                        saleEnv.IsPrintOrderJoin = false;
                        saleEnv.IsPrintOrderCancel = false;
                        saleEnv.IsPrintOrderInCalc = false;
                        saleEnv.IsPrintOrderCancelAll = false;
                        saleEnv.PrintOrderPages = 0;
                    }
                    break;

                case "bill": // 계산서
                    // Bill switches are parsed whether bill printing is on or off; only the page
                    // count depends on IsPrintBill. At least ten pieces are needed, and piece 10
                    // is optional.
                    if (prmConfig2.IndexOf('|') == -1)
                    {
                        prmConfig2 = "N|N|Y|S|N|1|N|N|N|N|N";
                    }
                    tmp = prmConfig2.Split('|');
                    saleEnv.IsPrintBillSubmenu = tmp[0] == "Y";
                    saleEnv.IsPrintBillCancelAll = tmp[1] == "Y";
                    saleEnv.IsPrintBillInCalc = tmp[2] == "Y";
                    // Piece 3 picks the bill layout: "Y" gives summary, "N" detail, and "S" or
                    // anything else summary with detail.
                    switch (tmp[3])
                    {
                        case "S":
                            saleEnv.PrintBillType = SummaryTypeEnum.SummaryAndDetail;
                            break;
                        case "N":
                            saleEnv.PrintBillType = SummaryTypeEnum.Detail;
                            break;
                        case "Y":
                            saleEnv.PrintBillType = SummaryTypeEnum.Summary;
                            break;
                        default:
                            saleEnv.PrintBillType = SummaryTypeEnum.SummaryAndDetail;
                            break;
                    }
                    saleEnv.IsPrintBillAdd = tmp[4] == "Y";
                    saleEnv.PrintBillPages = Util.ToInteger(tmp[5]);
                    saleEnv.IsPrintBillCancelMenu = tmp[6] == "Y";
                    saleEnv.IsPrintBillOption = tmp[7] == "Y";
                    saleEnv.IsPrintBillMove = tmp[8] == "Y";
                    saleEnv.IsPrintBillMulti = tmp[9] == "Y";
                    if (tmp.Length > 10)
                        saleEnv.IsPrintBillFirst = tmp[10] == "Y";
                    else
                        saleEnv.IsPrintBillFirst = false;

                    saleEnv.IsPrintBill = prmConfig == "Y";
                    if (saleEnv.IsPrintBill)
                    {
                        // An enabled bill prints at least one page. A disabled bill gets 0 pages
                        // even if piece 5 held a number.
                        if (saleEnv.PrintBillPages == 0) saleEnv.PrintBillPages = 1;
                    }
                    else
                    {
                        saleEnv.PrintBillPages = 0;
                    }
                    if (!saleEnv.IsMultiSeller)
                    {
                        saleEnv.IsPrintBillMulti = false;
                    }
                    break;

                case "receipt": // 영수증
                    // When receipt printing is on, positions 0 to 11 of prmConfig2 are read
                    // through Util.Piece.
                    if (prmConfig2.IndexOf('|') == -1)
                    {
                        prmConfig2 = "N|N|1|N|N|N|Y|N|Y";
                    }
                    tmp = prmConfig2.Split('|');
                    saleEnv.IsPrintReceipt = prmConfig == "Y";
                    if (saleEnv.IsPrintReceipt)
                    {
                        saleEnv.IsPrintReceiptSubmenu = Util.Piece(prmConfig2, '|', 0) == "Y";
                        saleEnv.IsPrintReceiptDelivery = Util.Piece(prmConfig2, '|', 1) == "Y";
                        saleEnv.PrintReceiptPages = Util.ToInteger(Util.Piece(prmConfig2, '|', 2));
                        // A zero page count is raised to 1.
                        if (saleEnv.PrintReceiptPages == 0) saleEnv.PrintReceiptPages = 1;
                        saleEnv.IsPrintReceiptOption = Util.Piece(prmConfig2, '|', 3) == "Y";
                        saleEnv.IsPrintReceiptCreditMenuList = Util.Piece(prmConfig2, '|', 4) == "Y";
                        saleEnv.IsPrintReceiptNormal = Util.Piece(prmConfig2, '|', 5) == "Y";
                        saleEnv.IsPrintReceiptCredit = Util.Piece(prmConfig2, '|', 6) == "Y";
                        saleEnv.IsPrintReceiptMulti = Util.Piece(prmConfig2, '|', 7) == "Y";
                        saleEnv.IsPrintReceiptCancelMenu = Util.Piece(prmConfig2, '|', 8) == "Y";
                        saleEnv.IsPrintReceiptSign = Util.Piece(prmConfig2, '|', 9) == "Y";
                        saleEnv.UseDigitalReceipt = Util.Piece(prmConfig2, '|', 10) == "Y";
                        saleEnv.IsPrintReceiptPrepaidPopup = Util.Piece(prmConfig2, '|', 11) == "Y";
                    }
                    else
                    {
                        // With receipts off, most switches are cleared, but the page count still
                        // comes from piece 2 and the two credit switches are set true.
                        saleEnv.IsPrintReceiptSubmenu = false;
                        saleEnv.IsPrintReceiptDelivery = false;
                        saleEnv.PrintReceiptPages = Util.ToInteger(tmp[2]);
                        saleEnv.IsPrintReceiptOption = false;
                        saleEnv.IsPrintReceiptCreditMenuList = true ;
                        saleEnv.IsPrintReceiptNormal = false;
                        saleEnv.IsPrintReceiptCredit = true;
                        saleEnv.IsPrintReceiptMulti = false;
                        saleEnv.UseDigitalReceipt = false;
                        saleEnv.IsPrintReceiptPrepaidPopup = false;
                    }
                    if (!saleEnv.IsMultiSeller)
                    {
                        saleEnv.IsPrintReceiptMulti = false;
                    }
                    break;

                case "movejoin":
                    // Piece 1 is the printer name for move/join slips; the default leaves it
                    // empty.
                    if (prmConfig2.IndexOf('|') == -1)
                    {
                        prmConfig2 = "N||N|N";
                    }
                    tmp = prmConfig2.Split('|');
                    saleEnv.IsPrintMoveJoin = prmConfig == "Y";
                    saleEnv.IsPrintMoveJoinOrder = tmp[0] == "Y";
                    saleEnv.MoveJoinPrinter = tmp[1];
                    saleEnv.IsPrintMoveJoinOrderMenu = tmp[2] == "Y";
                    saleEnv.IsPrintMoveJoinEtcMenu = tmp[3] == "Y";
                    break;

                case "reprint":
                    // prmConfig2 is stored whole as the reprint text.
                    saleEnv.IsPrintReprint = prmConfig == "Y";
                    saleEnv.ReprintText = prmConfig2;
                    break;

                case "stat":
                    saleEnv.IsPrintStatA4 = prmConfig == "Y";
                    break;
                case "ticket":
                    // The per-one ticket switch is the first '|' piece of prmConfig2.
                    tmp = prmConfig2.Split('|');
                    saleEnv.IsPrintTicket = prmConfig == "Y";
                    saleEnv.IsPrintTicketPerOne = tmp[0] == "Y";
                    break;
            }
        }

        #endregion

        #region - INI 파일 지원 [ GetEnv ] -

        // iniStr 에서 특정 [섹션이름]의 특정 변수명의 값을 얻어옴
        private static string GetEnv( string iniStr, string section, string key, string defValue )
        {
            // Searches an in-memory ini text for "[section]" with the section lowercased. It then
            // scans the lines up to the next '[' for the first key=value line whose left side
            // equals key in lowercase, and returns the trimmed value. Blank lines, lines starting
            // with ';' and lines without '=' are skipped, and defValue is returned when the
            // section or key is not found.
            string s, t;
            string[] tmp;

            int a = iniStr.IndexOf( "[" + section.ToLower() + "]" );
            if ( a == -1 )
            {
                return defValue;
            }

            // Moves past the bracketed header: the section length plus the two brackets.
            a = a + section.Length + 2;
            int b = iniStr.IndexOf( "[", a );
            if ( b == -1 )
            {
                b = iniStr.Length;
            }
            // Turning CRLF into LF lets a single split on the newline character handle both line
            // endings.
            iniStr = iniStr.Substring( a, b - a ).Replace( "\r\n", "\n" );
            tmp = iniStr.Split( '\n' );
            foreach ( string tmp2 in tmp )
            {
                s = tmp2.Trim();
                if ( s == "" || s[0] == ';' || s.IndexOf( "=" ) == -1 )
                {
                    continue;
                }

                // Only the text between the first and second '=' is returned, so "k=a=b" yields
                // "a".
                string[] keyList = s.Split( '=' );

                if ( keyList[0].Trim() == key.ToLower() )
                {
                    t = keyList[1].Trim();
                    return t;
                }
            }

            return defValue;
        }

        #endregion
    }
}
