/*
 * Names the icons that buttons, message boxes, title bars and order and sale screens can show. The
 * members carry no explicit values, so each takes its position from 0: NEW is 0, COPY is 1 and
 * ICO_FEE is 110.
 */
namespace Norvabex.Com.UI
{
    public enum BUTTON_ICON_TYPE
    {
        NEW,
        COPY,
        SAVE,
        DELETE,
        SELECT,
        EXIT,
        SEARCH,
        OPTION,
        SETUP,
        ICO_ARROW,
        ICO_ARROW2,
        ICO_ARROW3,
        CONFIRM,
        CANCEL,
        /// <summary>
        /// The 48-pixel message icons are grouped here, ahead of the smaller MSG_ set.
        /// </summary>
        MSG48_HELP,
        MSG48_CANCEL,
        MSG48_DELETE,
        MSG48_INFORMATION,
        MSG48_ALERT,
        MSG_CANCEL,
        MSG_CONFIRM,
        MSG_STOP,
        MSG_ALERT,
        MSG_RELOAD,
        DATE,
        SEARCH2,
        MEMO,
        CUSTOMER_ADD_POINT,
        TRUST,
        PLUS,
        MINUS,
        SETUP2,
        DISBURSE,
        PRINT,
        DATE2,
        ICO_ARROW4,
		EXCEL,
		INCOME,
        TIME,
        ONLINE,
        OFFLINE,
        TRANS,
        INTRO,
        ICO_ARROW5,
        ICO_CHART,
        DETAIL,
        BG2,
        TITLE_BAR1,
        TITLE_BAR2,
        TITLE_BAR3,
        TITLE_BAR4,
        MAIN_ICO_CLOSE,
        MAIN_ICO_SETUP,
        GRID_ICO_OPTION,
        GRID_ICO_SUBMENU,
        ICO_DISCOUNT,
        ICO_TAX,
        ICO_SERVICE,
        ICO_CUST_INFO,
        MAIN_ICO_REGIST,
        MAIN_ICO_SUMMARY,
        MAIN_ICO_MANAGE,
        MAIN_ICO_SALE_CLOSE,
        MAIN_ICO_PHONE,
        MAIN_ICO_STAFF,
        ICO_RECEIPT,
        ICO_RECEIPT2,
        /// <summary>
        /// Fourteen numbered 24-pixel icon types in sequence; adding one in the middle renumbers
        /// every later member.
        /// </summary>
        ICO_24PX_TYPE1,
        ICO_24PX_TYPE2,
        ICO_24PX_TYPE3,
        ICO_24PX_TYPE4,
        ICO_24PX_TYPE5,
        ICO_24PX_TYPE6,
        ICO_24PX_TYPE7,
        ICO_24PX_TYPE8,
        ICO_24PX_TYPE9,
        ICO_24PX_TYPE10,
        ICO_24PX_TYPE11,
        ICO_24PX_TYPE12,
        ICO_24PX_TYPE13,
        ICO_24PX_TYPE14,
        MAIN_ICO_SALE_READY,
        /// <summary>
        /// Sale screen buttons, followed by the order screen actions.
        /// </summary>
        BTN_SALE_RECALC,
        BTN_SALE_CASHDRAW,
        BTN_SALE_RECEIPT,
        BTN_SALE_ORDER_GO,
        BTN_SALE_MAIN_MENU,
        ORDER_SELECT_MENU,
        ORDER_REFRESH,
        ORDER_CASH,
        ORDER_CUST_INFO,
        ORDER_PACK,
        ORDER_SERVICE,
        ORDER_CREDIT,
        ORDER_MEMO,
        ORDER_DISCOUNT,
        ORDER_CANCEL,
        ORDER_DISCOUNT2,
        ORDER_OK,
        CHK_OK,
        CHK_NO,
        ICO_CHECK,
        BTN_SALE_CASHDRAW2,
        MAIN_DISABLE_CLOSE,
        ICO_CHART2,
        ICO_16PX_LOCK,
        PRINT2,
        WALLET,
        CHECK,
        BARCODE,
        /// <summary>
        /// New icons belong after this last member, so stored numbers for existing ones stay the
        /// same.
        /// </summary>
        ICO_FEE
    
    }
}
