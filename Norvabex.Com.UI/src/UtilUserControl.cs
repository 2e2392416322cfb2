/*
 * Static helpers for the custom group-box buttons and FlexGrid grids of a screen; no state is kept
 * between calls. GetButtonIcon turns an enum value into a named image from the project resources.
 * The SetImageAdd overloads and SetGBoxImage put an image on a UserGroupBox, pick its image index
 * and set ImageLocation, either from an alignment through Util2.CalcTextPosition or from a given
 * point. Delete1Line and DeleteNotEmpty1Line remove the selected grid row, or blank it with
 * ClearLine when it is the only data row, and can renumber column 0 through
 * RefreshFlexgridSequence. ResizeFlexGrid splits the grid width by percentages, and CenterInForm
 * centers a control in a form's client area.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Norvabex.Com.UI.Properties;

namespace Norvabex.Com.UI
{
    public static class UtilUserControl
    {
        #region Sample Clicked + GroupBox Image Control

        /// <summary>
        /// Icon image화일 가져오기
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="type">Button Image의 종류</param>
        public static Image GetButtonIcon(BUTTON_ICON_TYPE type)
        {
            // Starts as null, so an enum value with no case below, or a resource that is missing
            // or is not an Image (the "as" casts yield null), returns null; the SetImageAdd
            // overloads check for that and leave the box unchanged.
            Image buttonImage = null;
            // Every case looks up one resource by name in this one manager, so adding an icon
            // means adding the resource and a matching case here.
            ResourceManager resource = Resources.ResourceManager;
            // Resource keys must match the stored names exactly, and several differ from their
            // enum names, for example CHECK reads ks_CheckedPressed and CUSTOMER_ADD_POINT reads
            // btn_point.
            switch (type)
            {
                case BUTTON_ICON_TYPE.NEW:
                    buttonImage = resource.GetObject("btn_new") as Image;
                    break;
                case BUTTON_ICON_TYPE.COPY:
                    buttonImage = resource.GetObject("btn_copy") as Image;
                    break;
                case BUTTON_ICON_TYPE.DELETE:
                    buttonImage = resource.GetObject("btn_delete") as Image;
                    break;
                case BUTTON_ICON_TYPE.SAVE:
                    buttonImage = resource.GetObject("btn_save") as Image;
                    break;
                case BUTTON_ICON_TYPE.SELECT:
                    buttonImage = resource.GetObject("btn_select") as Image;
                    break;
                case BUTTON_ICON_TYPE.EXIT:
                    buttonImage = resource.GetObject("btn_exit") as Image;
                    break;
                case BUTTON_ICON_TYPE.SEARCH:
                    buttonImage = resource.GetObject("btn_search") as Image;
                    break;
                case BUTTON_ICON_TYPE.SETUP:
                    buttonImage = resource.GetObject("btn_setup") as Image;
                    break;
                case BUTTON_ICON_TYPE.OPTION:
                    buttonImage = resource.GetObject("btn_option") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_ARROW:
                    buttonImage = resource.GetObject("ico_arrow") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_ARROW2:
                    buttonImage = resource.GetObject("ico_arrow2") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_ARROW3:
                    buttonImage = resource.GetObject("ico_arrow3") as Image;
                    break;
                case BUTTON_ICON_TYPE.CONFIRM:
                    buttonImage = resource.GetObject("btn_confirm") as Image;
                    break;
                case BUTTON_ICON_TYPE.CANCEL:
                    buttonImage = resource.GetObject("btn_cancel") as Image;
                    break;

                case BUTTON_ICON_TYPE.MSG48_ALERT:
                    buttonImage = resource.GetObject("msg48_alert") as Image;
                    break;

                case BUTTON_ICON_TYPE.MSG48_CANCEL:
                    buttonImage = resource.GetObject("msg48_cancel") as Image;
                    break;

                case BUTTON_ICON_TYPE.MSG48_DELETE:
                    buttonImage = resource.GetObject("msg48_delete") as Image;
                    break;

                case BUTTON_ICON_TYPE.MSG48_HELP:
                    buttonImage = resource.GetObject("msg48_help") as Image;
                    break;

                case BUTTON_ICON_TYPE.MSG48_INFORMATION:
                    // This key has a capital I; ResourceManager lookups are case-sensitive unless
                    // IgnoreCase is set, so the spelling must stay as the resource has it.
                    buttonImage = resource.GetObject("msg48_Information") as Image;
                    break;

                case BUTTON_ICON_TYPE.MSG_ALERT:
                    buttonImage = resource.GetObject("msg_alert") as Image;
                    break;

                case BUTTON_ICON_TYPE.MSG_CANCEL:
                    buttonImage = resource.GetObject("msg_cancel") as Image;
                    break;

                case BUTTON_ICON_TYPE.MSG_CONFIRM:
                    buttonImage = resource.GetObject("msg_confirm") as Image;
                    break;

                case BUTTON_ICON_TYPE.MSG_RELOAD:
                    buttonImage = resource.GetObject("msg_reload") as Image;
                    break;
                case BUTTON_ICON_TYPE.MSG_STOP:
                    buttonImage = resource.GetObject("msg_stop") as Image;
                    break;
                case BUTTON_ICON_TYPE.DATE:
                    buttonImage = resource.GetObject("btn_date") as Image;
                    break;
                case BUTTON_ICON_TYPE.SEARCH2:
                    buttonImage = resource.GetObject("btn_search2") as Image;
                    break;
                case BUTTON_ICON_TYPE.CUSTOMER_ADD_POINT:
                    buttonImage = resource.GetObject("btn_point") as Image;
                    break;

                case BUTTON_ICON_TYPE.TRUST:
                    buttonImage = resource.GetObject("btn_trust") as Image;
                    break;

                case BUTTON_ICON_TYPE.MEMO:
                    buttonImage = resource.GetObject("btn_memo") as Image;
                    break;

                case BUTTON_ICON_TYPE.PLUS:
                    buttonImage = resource.GetObject("btn_plus") as Image;
                    break;

                case BUTTON_ICON_TYPE.MINUS:
                    buttonImage = resource.GetObject("btn_minus") as Image;
                    break;

                case BUTTON_ICON_TYPE.SETUP2:
                    buttonImage = resource.GetObject("btn_setup2") as Image;
                    break;

                case BUTTON_ICON_TYPE.DISBURSE:
                    buttonImage = resource.GetObject("btn_disburse") as Image;
                    break;

                case BUTTON_ICON_TYPE.PRINT:
                    buttonImage = resource.GetObject("btn_print") as Image;
                    break;

                case BUTTON_ICON_TYPE.DATE2:
                    buttonImage = resource.GetObject("btn_date2") as Image;
                    break;

                case BUTTON_ICON_TYPE.ICO_ARROW4:
                    buttonImage = resource.GetObject("ico_arrow4") as Image;
                    break;

                case BUTTON_ICON_TYPE.EXCEL:
                    buttonImage = resource.GetObject("btn_excel") as Image;
                    break;

                case BUTTON_ICON_TYPE.INCOME:
                    buttonImage = resource.GetObject("btn_income") as Image;
                    break;

                case BUTTON_ICON_TYPE.TIME:
                    buttonImage = resource.GetObject("btn_time") as Image;
                    break;

                case BUTTON_ICON_TYPE.ONLINE:
                    buttonImage = resource.GetObject("btn_online") as Image;
                    break;

                case BUTTON_ICON_TYPE.OFFLINE:
                    buttonImage = resource.GetObject("btn_offline") as Image;
                    break;

                case BUTTON_ICON_TYPE.TRANS:
                    buttonImage = resource.GetObject("btn_trans") as Image;
                    break;

                case BUTTON_ICON_TYPE.INTRO:
                    buttonImage = resource.GetObject("intro") as Image;
                    break;

                case BUTTON_ICON_TYPE.ICO_ARROW5:
                    buttonImage = resource.GetObject("ico_arrow5") as Image;
                    break;

                case BUTTON_ICON_TYPE.ICO_CHART:
                    buttonImage = resource.GetObject("ico_chart") as Image;
                    break;

                case BUTTON_ICON_TYPE.DETAIL:
                    buttonImage = resource.GetObject("btn_detail") as Image;
                    break;

                case BUTTON_ICON_TYPE.TITLE_BAR1:
                    buttonImage = resource.GetObject("titleBar1") as Image;
                    break;

                case BUTTON_ICON_TYPE.TITLE_BAR2:
                    buttonImage = resource.GetObject("titleBar2") as Image;
                    break;

                case BUTTON_ICON_TYPE.TITLE_BAR3:
                    buttonImage = resource.GetObject("titleBar3") as Image;
                    break;

                case BUTTON_ICON_TYPE.TITLE_BAR4:
                    buttonImage = resource.GetObject("titleBar4") as Image;
                    break;

                case BUTTON_ICON_TYPE.MAIN_ICO_CLOSE:
                    buttonImage = resource.GetObject("main_ico_close") as Image;
                    break;

                case BUTTON_ICON_TYPE.MAIN_ICO_SETUP:
                    buttonImage = resource.GetObject("main_ico_setup") as Image;
                    break;

                case BUTTON_ICON_TYPE.GRID_ICO_OPTION:
                    buttonImage = resource.GetObject("grid_ico_option") as Image;
                    break;

                case BUTTON_ICON_TYPE.GRID_ICO_SUBMENU:
                    buttonImage = resource.GetObject("grid_ico_submenu") as Image;
                    break;

                case BUTTON_ICON_TYPE.ICO_DISCOUNT:
                    buttonImage = resource.GetObject("ico_discount") as Image;
                    break;

                case BUTTON_ICON_TYPE.ICO_TAX:
                    buttonImage = resource.GetObject("ico_tax") as Image;
                    break;

                case BUTTON_ICON_TYPE.ICO_SERVICE:
                    buttonImage = resource.GetObject("ico_service") as Image;
                    break;

                case BUTTON_ICON_TYPE.ICO_CUST_INFO:
                    buttonImage = resource.GetObject("ico_cust_info") as Image;
                    break;

                case BUTTON_ICON_TYPE.MAIN_ICO_REGIST:
                    buttonImage = resource.GetObject("main_ico_regist") as Image;
                    break;
                case BUTTON_ICON_TYPE.MAIN_ICO_SUMMARY:
                    buttonImage = resource.GetObject("main_ico_summary") as Image;
                    break;
                case BUTTON_ICON_TYPE.MAIN_ICO_MANAGE:
                    buttonImage = resource.GetObject("main_ico_manage") as Image;
                    break;

                case BUTTON_ICON_TYPE.MAIN_ICO_SALE_CLOSE:
                    buttonImage = resource.GetObject("main_ico_sale_close") as Image;
                    break;

                case BUTTON_ICON_TYPE.MAIN_ICO_PHONE:
                    buttonImage = resource.GetObject("main_ico_phone") as Image;
                    break;

                case BUTTON_ICON_TYPE.MAIN_ICO_STAFF:
                    buttonImage = resource.GetObject("main_ico_staff") as Image;
                    break;

                case BUTTON_ICON_TYPE.ICO_RECEIPT:
                    buttonImage = resource.GetObject("ico_receipt") as Image;
                    break;

                case BUTTON_ICON_TYPE.ICO_RECEIPT2:
                    buttonImage = resource.GetObject("ico_receipt2") as Image;
                    break;

                case BUTTON_ICON_TYPE.ICO_24PX_TYPE1:
                    buttonImage = resource.GetObject("ico_24px_type1") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE2:
                    buttonImage = resource.GetObject("ico_24px_type2") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE3:
                    buttonImage = resource.GetObject("ico_24px_type3") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE4:
                    buttonImage = resource.GetObject("ico_24px_type4") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE5:
                    buttonImage = resource.GetObject("ico_24px_type5") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE6:
                    buttonImage = resource.GetObject("ico_24px_type6") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE7:
                    buttonImage = resource.GetObject("ico_24px_type7") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE8:
                    buttonImage = resource.GetObject("ico_24px_type8") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE9:
                    buttonImage = resource.GetObject("ico_24px_type9") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE10:
                    buttonImage = resource.GetObject("ico_24px_type10") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE11:
                    buttonImage = resource.GetObject("ico_24px_type11") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE12:
                    buttonImage = resource.GetObject("ico_24px_type12") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE13:
                    buttonImage = resource.GetObject("ico_24px_type13") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_24PX_TYPE14:
                    buttonImage = resource.GetObject("ico_24px_type14") as Image;
                    break;

                case BUTTON_ICON_TYPE.MAIN_ICO_SALE_READY:
                    buttonImage = resource.GetObject("main_ico_sale_ready") as Image;
                    break;
                case BUTTON_ICON_TYPE.BTN_SALE_CASHDRAW:
                    buttonImage = resource.GetObject("btn_sale_cashdraw") as Image;
                    break;
                case BUTTON_ICON_TYPE.BTN_SALE_ORDER_GO:
                    buttonImage = resource.GetObject("btn_sale_order_go") as Image;
                    break;
                case BUTTON_ICON_TYPE.BTN_SALE_RECALC:
                    buttonImage = resource.GetObject("btn_sale_recalc") as Image;
                    break;
                case BUTTON_ICON_TYPE.BTN_SALE_RECEIPT:
                    buttonImage = resource.GetObject("btn_sale_receipt") as Image;
                    break;
                case BUTTON_ICON_TYPE.BTN_SALE_MAIN_MENU:
                    buttonImage = resource.GetObject("btn_sale_main_menu") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_CASH:
                    buttonImage = resource.GetObject("order_cash") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_CREDIT:
                    buttonImage = resource.GetObject("order_credit") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_CUST_INFO:
                    buttonImage = resource.GetObject("order_cust_info") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_PACK:
                    buttonImage = resource.GetObject("order_pack") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_REFRESH:
                    buttonImage = resource.GetObject("order_refresh") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_SELECT_MENU:
                    buttonImage = resource.GetObject("order_select_menu") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_SERVICE:
                    buttonImage = resource.GetObject("order_service") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_MEMO:
                    buttonImage = resource.GetObject("order_memo") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_DISCOUNT:
                    buttonImage = resource.GetObject("order_discount") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_DISCOUNT2:
                    buttonImage = resource.GetObject("order_discount2") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_CANCEL:
                    buttonImage = resource.GetObject("order_cancel") as Image;
                    break;
                case BUTTON_ICON_TYPE.ORDER_OK:
                    buttonImage = resource.GetObject("order_ok") as Image;
                    break;
                case BUTTON_ICON_TYPE.CHK_OK:
                    buttonImage = resource.GetObject("chk_ok") as Image;
                    break;
                case BUTTON_ICON_TYPE.CHK_NO:
                    buttonImage = resource.GetObject("chk_no") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_CHECK:
                    buttonImage = resource.GetObject("ico_check") as Image;
                    break;
                case BUTTON_ICON_TYPE.BTN_SALE_CASHDRAW2:
                    buttonImage = resource.GetObject("btn_sale_cashdraw2") as Image;
                    break;
                case BUTTON_ICON_TYPE.MAIN_DISABLE_CLOSE:
                    buttonImage = resource.GetObject("main_disable_close") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_CHART2:
                    buttonImage = resource.GetObject("ico_chart2") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_16PX_LOCK:
                    buttonImage = resource.GetObject("ico_16px_lock") as Image;
                    break;
                case BUTTON_ICON_TYPE.PRINT2:
                    buttonImage = resource.GetObject("btn_print2") as Image;
                    break;
                case BUTTON_ICON_TYPE.WALLET:
                    buttonImage = resource.GetObject("order_walet") as Image;
                    break;
                case BUTTON_ICON_TYPE.CHECK:
                    buttonImage = resource.GetObject("ks_CheckedPressed") as Image;
                    break;
                case BUTTON_ICON_TYPE.BARCODE:
                    buttonImage = resource.GetObject("barcode") as Image;
                    break;
                case BUTTON_ICON_TYPE.ICO_FEE:
                    buttonImage = resource.GetObject("ico_fee") as Image;
                    break;

            }
            // Null is a normal result here and callers are expected to test for it.
            return buttonImage;
        }

        /// <summary>
        /// 버튼 스타일 조정
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="isPress">
        /// 누름 여부 
        /// <br>True  눌림</br>
        /// <br>False 눌리지 않음</br>
        /// </param>
        public static void StyleButtonClick(bool isPress, UserGroupBox gb)
        {
            // 선택 불능 상태 버튼
            if (gb.Enabled == false) return;

            // Only enabled boxes reach this point, so a disabled button never shows the pressed
            // state.
            gb.IsPressed = isPress;
            // Redraw follows the flag change so the box is repainted in its new pressed or
            // released look at once.
            gb.Redraw();
        }

        /// <summary>
        /// Icon image화일 가져오기
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="type">Button Image의 종류</param>
        public static void SetImageAdd(UserGroupBox gb, BUTTON_ICON_TYPE type, System.Drawing.ContentAlignment align)
        {
            // Any exception is swallowed, so a failure after the Image assignment can leave the
            // box with a new image but its old location.
            try
            {
                Image buttonImage = GetButtonIcon(type);

                // A null icon returns before anything on the box is touched.
                if (buttonImage == null) return;

                gb.Image = buttonImage;
                // ImagesCount is read after the Image assignment and the last index is chosen;
                // with ImagesCount 3 the index is 2, and with 0 it would be -1.
                gb.ImageSelectIndex = gb.ImagesCount - 1;

                // ImageLocation 설정
                Rectangle r = new Rectangle(new Point(0, 0), new Size(gb.Width, gb.Height));
                // The rectangle is the box's own size anchored at (0,0), so the point from
                // Util2.CalcTextPosition is relative to the box, not to its parent.
                Point pt = Util2.CalcTextPosition(align, r, new SizeF(buttonImage.Width, buttonImage.Height), 0);
                // Boxes shorter than 60 px get no vertical nudge and taller ones move down 3; a 40
                // px box keeps pt.Y, an 80 px box gets pt.Y + 3.
                int move = gb.Height < 60 ? 0 : 3;
                // X always moves right by 3 px, whatever the height.
                gb.ImageLocation = new Point(pt.X + 3, pt.Y + move);

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Icon image화일 지정
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="type">Button Image의 종류</param>
        public static void SetImageAdd(UserGroupBox gb, BUTTON_ICON_TYPE type, Point pt)
        {
            // Only looks up the icon and hands it to the Image-and-Point overload, so placement
            // follows the caller's point exactly.
            try
            {
                Image buttonImage = GetButtonIcon(type);

                // An unknown type or missing resource leaves the box unchanged.
                if (buttonImage == null) return;

                SetImageAdd(gb, buttonImage, pt);

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Icon image화일 지정
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="gb">버튼</param>
        /// <param name="img">이미지</param>       
        /// <param name="pt">보여질 좌표</param>
        public static void SetImageAdd(UserGroupBox gb, Image img, Point pt)
        {
            try
            {
                // No null check here, unlike the alignment overload; a null img is assigned as
                // given.
                gb.Image = img;
                gb.ImageSelectIndex = gb.ImagesCount - 1;

                // ImageLocation 설정
                Rectangle r = new Rectangle(new Point(0, 0), new Size(gb.Width, gb.Height));

                // The point is used as given, with none of the 3 px offsets the alignment
                // overloads add.
                gb.ImageLocation = new Point(pt.X, pt.Y);

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Icon image화일 지정
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="img">Icon</param>
        public static void SetImageAdd(UserGroupBox gb, Icon img, System.Drawing.ContentAlignment align)
        {
            // img must not be null: ToBitmap is called before any check and outside any try block,
            // so a null Icon throws to the caller.
            SetImageAdd(gb, img.ToBitmap() as Image, align);
        }

        /// <summary>
        /// Image 화일 지정
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="img">이미지</param>
        public static void SetImageAdd(UserGroupBox gb, Image img, System.Drawing.ContentAlignment align)
        {
            try
            {
                // A null image returns before the box is changed.
                if (img == null) return;
                gb.Image = img;
                gb.ImageSelectIndex = gb.ImagesCount - 1;

                // ImageLocation 설정
                Rectangle r = new Rectangle(new Point(0, 0), new Size(gb.Width, gb.Height));
                Point pt = Util2.CalcTextPosition(align, r, new SizeF(img.Width, img.Height), 0);

                // Unlike the BUTTON_ICON_TYPE overload, both axes shift by 3 px whatever the box
                // height.
                gb.ImageLocation = new Point(pt.X + 3, pt.Y + 3);

            }
            catch (Exception) { }
        }

        /// <summary>
        /// GBox에 로고 이미지 한개만 지정
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="gb">GBox</param>
        /// <param name="logo">logo</param>
        /// <param name="location">GBox내부에 시작할 좌표</param>
        public static void SetGBoxImage(UserGroupBox gb, Image logo, Point location)
        {
            try
            {
                // A null logo keeps the box's current image and location.
                if (logo == null) return;

                gb.Image = logo;
                gb.ImageLocation = location;
                // Index 0 is fixed here, while the SetImageAdd overloads choose ImagesCount - 1,
                // so this always shows the first image.
                gb.ImageSelectIndex = 0;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Flexgrid요소의 1 Line을 삭제
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="fg">C1Flexgrid object</param>
        /// <param name="isSeq">순번 Clum 재정리 여부</param>
        public static void Delete1Line(C1FlexGrid fg, bool isSeq)
        {
            // Row 0 is treated as the header, so Rows.Count - 1 == 1 means exactly one data row;
            // it is blanked instead of removed so the grid always keeps one editable row.
            if (fg.Rows.Count - 1 == 1)
            {
                // 1행을 제외하고 모든 행들이 지워졌을 경우
                // 최소 1행을 유지
                ClearLine(fg);
                // Moves the cursor to column 1, off column 0, which the renumbering writes to.
                fg.Col = 1;
            }
            else if (fg.Rows.Count > 1)
            {
                // Only the top row of the selection, r1, is removed even when several rows are
                // selected; a selection starting at the header returns and also skips the
                // renumbering below.
                CellRange cr = fg.Selection;
                // 만약 첫번째 row가 선택 되어 있다면 아무 일도 하지 않는다.
                if (cr.r1 < 1) return;

                // Rows below shift up by one; with rows 0 to 5 and r1 = 3, old rows 4 and 5 become
                // rows 3 and 4.
                fg.Rows.Remove(cr.r1);
                fg.Col = 1;
                // Refresh
                fg.Redraw = false;
                // Setting Row to 0 and back to the same value, with Redraw off, makes the grid
                // process a row change for the current row, and the display is painted once when
                // Redraw turns back on.
                int select_row = fg.Row;
                fg.Row = 0;
                fg.Row = select_row;
                fg.Redraw = true;
            }
            // Renumbering always writes column 0; with only the header row left the loop does
            // nothing.
            if (isSeq) RefreshFlexgridSequence(fg, 0);
        }

        /// <summary>
        /// Pk가 NotEmpty 조건일 때 Flexgrid요소의 1 Line을 삭제
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="fg">C1Flexgrid object</param>
        /// <param name="chkCol">Pk 칼럼</param>
        /// <param name="isSeq">순번 Clum 재정리 여부</param>
        public static void DeleteNotEmpty1Line(C1FlexGrid fg, int chkCol, bool isSeq)
        {
            // The key is read from the cursor row fg.Row, while removal below uses Selection.r1;
            // with a multi-row selection these can be different rows.
            string result = Util.ToString(fg[fg.Row, chkCol]);

            // An empty or null key does nothing at all, not even renumbering.
            if (!string.IsNullOrEmpty(result))
            {
                // Same branches as Delete1Line: one data row is blanked, more are reduced by the
                // top selected row.
                if (fg.Rows.Count - 1 == 1)
                {
                    // 1행을 제외하고 모든 행들이 지워졌을 경우
                    // 최소 1행을 유지
                    ClearLine(fg);
                    fg.Col = 1;
                }
                else if (fg.Rows.Count > 1)
                {
                    CellRange cr = fg.Selection;
                    // 만약 첫번째 row가 선택 되어 있다면 아무 일도 하지 않는다.
                    if (cr.r1 < 1) return;

                    // Removes the top selected row; rows below move up by one.
                    fg.Rows.Remove(cr.r1);
                    fg.Col = 1;
                    // Refresh
                    fg.Redraw = false;
                    // Row is toggled through 0 with redraw off, as in Delete1Line, so the current
                    // row is processed again before one repaint.
                    int select_row = fg.Row;
                    fg.Row = 0;
                    fg.Row = select_row;
                    fg.Redraw = true;
                }
                // Renumbers column 0 only after a row was cleared or removed.
                if (isSeq) RefreshFlexgridSequence(fg, 0);
            }
        }

        /// <summary>
        /// Flexgrid요소의 1 Line을 삭제
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="fg">C1Flexgrid object</param>
        public static void ClearLine(C1FlexGrid fg)
        {
            // RowSel is the row at the far end of the selection from Row, so exactly one row is
            // cleared even when several are selected.
            int setLIne = fg.RowSel;
            // Starts at column 0, so the sequence number is blanked too; every cell gets an empty
            // string, not null.
            for (int j = 0; j < fg.Cols.Count; j++)
            {
                fg[setLIne, j] = "";
            }
        }

        /// <summary>
        /// Flexgrid의 순번 Column Refresh
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="fg">C1Flexgrid object</param>
        /// <param name="col">순번 Column</param>
        public static void RefreshFlexgridSequence(C1FlexGrid fg, int col)
        {
            // Starts at row 1 to skip the header; with 4 data rows the column reads 1, 2, 3, 4 as
            // integers.
            for (int i = 1; i < fg.Rows.Count; i++)
            {
                fg[i, col] = i;
            }
        }

        /// <summary>
        /// Flexgrid의 column을 비율 배치
        /// <br>Create date : 2007.05.29</br>
        /// </summary>
        /// <param name="fg">C1Flexgrid object</param>
        /// <param name="colPersentArray">각 Cloumn이 차지하는 폭 비율</param>
        public static void ResizeFlexGrid(C1FlexGrid fg, int[] colPersentArray)
        {
            // Turns AutoResize on before the widths below are set.
            fg.AutoResize = true;
            int fgWidth = fg.Width;
            int per = 0;
            // Total height the rows need: a default row height of 20 with 10 rows gives 200.
            int Size = fg.Rows.DefaultSize * fg.Rows.Count;
            // If the grid is shorter than its rows, 18 px is held back from the width, otherwise
            // 1; with the numbers above and a grid 150 px high, 18 is used.
            int rowStyle = fg.Height < Size ? 18 : 1;

            // The array must not be longer than Cols.Count; columns past its length keep their
            // width.
            for (int i = 0; i < colPersentArray.Length; i++)
            {
                // Integer division runs first, so each percent is truncated: width 550 gives 5 px
                // per percent, and 30 gives 150.
                fg.Cols[i].Width = fgWidth / 100 * colPersentArray[i];
                per += fg.Cols[i].Width;
            }

            // Only runs when the summed widths fall short; percentages adding past 100 leave the
            // columns wider than the grid.
            if (per < fg.Width)
            {
                // With width 550, percentages summing to 100 (500 px) and 18 held back, widthPlus
                // is 32.
                int widthPlus = (fg.Width - per) - rowStyle;
                // Each column gets an equal integer share: 32 over 3 columns adds 10 to each, 30
                // in total.
                for (int i = 0; i < colPersentArray.Length; i++) fg.Cols[i].Width += widthPlus / colPersentArray.Length;
                int fix = widthPlus % colPersentArray.Length;
                fg.Cols[colPersentArray.Length - 1].Width += fix > 0 ? fix : -fix;
            }
        }
        #endregion


        #region Center in Form

        /// <summary>
        /// Works in the form's client area, so title bar and borders are excluded; the control is
        /// assumed to sit directly on the form because only its Left and Top are set.
        /// </summary>
        public static class CenterInForm
        {
            public static void Horizontally(Form parentForm, Control control)
            {
                Rectangle r = parentForm.ClientRectangle;
                // Integer halves: client width 801 and control width 200 give 400 - 100 = 300; a
                // control wider than the client gets a negative Left.
                control.Left = (r.Width / 2) - (control.Width / 2);
            }

            public static void Vertically(Form parentForm, Control control)
            {
                Rectangle r = parentForm.ClientRectangle;
                // Same rule vertically: client height 500 and control height 120 give 250 - 60 =
                // 190.
                control.Top = (r.Height / 2) - (control.Height / 2);
            }
        }


        #endregion
    }
}
