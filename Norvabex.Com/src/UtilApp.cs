/*
 * Static helpers for the sale screens and back office, all reading their settings from AppDefine.
 * The menu-set methods fold sale line items into the per-sale or per-seat rows of a summary table,
 * and the tax, fee and cut methods round amounts by the configured rules. The date methods turn
 * the closing-time settings and the server clock into business dates and windows. GetLastNo and
 * SetLastNo keep a per-code, per-date counter in krpos_data_lastno with retries. The remaining
 * helpers build port setting strings, read and write krpos_cfg_system, script table contents,
 * write logs and map receipt barcodes to and from calc ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Timers;
using System.IO;
using System.Globalization;

using Norvabex.Com.Data;

namespace Norvabex.Com
{
    /// <summary>
    /// Stateless; every method either works on the tables and DbHelper it is given or opens its own
    /// DbHelper from AppDefine.DBConn and disposes it before returning.
    /// </summary>
    public static class UtilApp
    {
        /// <summary>
        /// Walks the item rows (one per menu line, keyed by dtcal_id and, when div is true,
        /// dtcal_seat_idx) and appends each menu name to field of the matching row in t, so one row
        /// ends up as e.g. "Coffeeⅹ2, Cake". Item rows with no matching row in t are skipped.
        /// countField, when not empty, collects the summed quantity (3 in that example).
        /// sumFieldSet is two column names joined by '|', filled from the menu option as described
        /// below.
        /// </summary>
        public static void GenerateMenuSet(DataTable item, bool div, String field, String countField, String sumFieldSet, DataTable t)
        {
            // An empty sumFieldSet turns off the option sums and becomes "|", so the split still
            // yields two empty names and both sum updates further down are skipped.
            bool isSum = true;
            if (sumFieldSet == "")
            {
                isSum = false;
                sumFieldSet = "|";
            }

            // sumFieldSet must contain a '|' because sumFields[1] is read for every matched row;
            // either side may be empty to skip that sum.
            String[] sumFields = sumFieldSet.Split(new char[] { '|' });
            DataView dv = new DataView(item);
            // Sorting by menu code inside each sale makes the appended names come out in menu-code
            // order; without that column the view keeps the table's own row order.
            if (item.Columns.Contains("bsmnu_code"))
            {
                dv.Sort = "dtcal_id, bsmnu_code";
            }

            foreach (DataRowView r in dv)
            {
                var id = Util.ToInt64(r["dtcal_id"]);
                var seatIdx = Util.ToInteger(r["dtcal_seat_idx"]);
                var qty = Util.ToInteger(r["qty"]);
                String menuName = Util.ToString(r["bsmnu_name"]);
                // A quantity above 1 is shown after the name, e.g. "Cola" with qty 3 becomes
                // "Colaⅹ3"; quantity 1 or less adds nothing.
                menuName += qty > 1 ? "ⅹ" + qty.ToString() : "";

                int[] sum = new int[2];
                if (isSum)
                {
                    // Padding with "00" guarantees at least two characters, so an empty or
                    // one-letter option is read as second character "0" and adds to neither sum.
                    // Second character "1" adds bsmnu_norm × qty to the first sum column (norm
                    // 200, qty 3 gives 600); "2" adds the quantity alone to the second.
                    String menuOption = (Util.ToString(r["bsmnu_option"]) + "00").Substring(0, 2);
                    switch (menuOption.Substring(1, 1))
                    {
                        case "1":
                            sum[0] = Util.ToInteger(r["bsmnu_norm"]) * qty;
                            break;
                        case "2":
                            sum[1] = qty;
                            break;
                    }
                }

                DataRow row = null;
                // Without a primary key, t is scanned row by row and the first row with the same
                // dtcal_id (and seat, when div is true) is used.
                if (t.PrimaryKey == null || t.PrimaryKey.Length == 0)
                {
                    if (div)
                    {
                        foreach (DataRow x in t.Rows)
                        {
                            if (id == Util.ToInt64(x["dtcal_id"]) && seatIdx == Util.ToInteger(x["dtcal_seat_idx"]))
                            {
                                row = x;
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (DataRow x in t.Rows)
                        {
                            if (id == Util.ToInt64(x["dtcal_id"]))
                            {
                                row = x;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // With a primary key, Rows.Find takes the values in key order and count, so t
                    // must be keyed on (dtcal_id, dtcal_seat_idx) when div is true and on dtcal_id
                    // alone otherwise.
                    if (div)
                    {
                        row = t.Rows.Find(new Object[] { id, seatIdx });
                    }
                    else
                    {
                        row = t.Rows.Find(new Object[] { id });
                    }
                }

                if (row != null)
                {
                    // A DBNull cell is set to "" first so the concatenation below builds text
                    // rather than starting from a null value.
                    if (row[field] is DBNull)
                    {
                        row[field] = "";
                    }
                    row[field] = row[field] + ", " + menuName;
                    if (countField != "")
                    {
                        row[countField] = Util.ToInteger(row[countField]) + qty;
                    }
                    // Sums are added on top of what the row already holds, via Util.ToInteger, so
                    // repeated calls keep accumulating into the same columns.
                    if (sumFields[1] != "")
                    {
                        row[sumFields[1]] = Util.ToInteger(row[sumFields[1]]) + sum[1];
                    }
                    if (sumFields[0] != "")
                    {
                        row[sumFields[0]] = Util.ToInteger(row[sumFields[0]]) + sum[0];
                    }
                }
            }

            // Every name was appended as ", name", so the first two characters of a built value
            // are ", " and are cut here; a value that does not start with a comma is left
            // untouched.
            foreach (DataRow r in t.Rows)
            {
                String v = Util.ToString(r[field]);
                if (v != "" && v.Substring(0, 1) == ",")
                {
                    r[field] = v.Substring(2);
                }
            }
        }

        /// <summary>
        /// Appends names and sums quantities into countField, with no option sums.
        /// </summary>
        public static void GenerateMenuSet(DataTable item, bool div, String field, String countField, DataTable t)
        {
            GenerateMenuSet(item, div, field, countField, "", t);
        }

        /// <summary>
        /// Appends menu names only; no quantity or option sums.
        /// </summary>
        public static void GenerateMenuSet(DataTable item, bool div, String field, DataTable t)
        {
            GenerateMenuSet(item, div, field, "", "", t);
        }

        /// <summary>
        /// Defaults: cancelled-only rows get no total added, and the first matching row in an
        /// unkeyed t is used.
        /// </summary>
        public static void GenerateMenuSetIncludeCancel(DataTable item, bool div, String field, DataTable t)
        {
            GenerateMenuSetIncludeCancel(item, div, field, t, false, false);
        }

        public static void GenerateMenuSetIncludeCancel(DataTable item, bool div, String field, DataTable t, bool assignValueWhenCancelAll)
        {
            GenerateMenuSetIncludeCancel(item, div, field, t, assignValueWhenCancelAll, false);
        }

        /// <summary>
        /// Like GenerateMenuSet, but decides per item whether its name is listed based on the
        /// item's cancel_yn and on the matched row's dtcal_cancel_yn, dtcal_payment and
        /// total_amount, and finally rewrites total_amount as a "#,##0" string. Every row of t must
        /// have been matched by some item under the key built below, with seat index 0 when div is
        /// false, or the final dictionary lookup throws.
        /// </summary>
        public static void GenerateMenuSetIncludeCancel(DataTable item, bool div, String field, DataTable t, bool assignValueWhenCancelAll, Boolean fullscan)
        {
            // Holds one running total per "dtcal_id:seat" key, e.g. "1024:0", seeded from the
            // first matched row's total_amount and written back into every row of t at the end.
            Dictionary<string, Double> totalAmounts = new Dictionary<string, Double>();

            foreach (DataRow r in item.Rows)
            {
                var id = Util.ToInt64(r["dtcal_id"]);
                int seatIdx = Util.ToInteger(r["dtcal_seat_idx"]);
                // qty holds the item's cancel_yn flag ("Y" or "N"), not a quantity; the quantity
                // goes straight into menuName.
                String qty = Util.ToString(r["cancel_yn"]);
                String menuName = Util.ToString(r["bsmnu_name"]) + (Util.ToInteger(r["qty"]) > 1 ? "ⅹ" + Util.ToInteger(r["qty"]).ToString() : "");
                Double total = Util.ToDouble(r["amount"]);

                DataRow row = null;
                if (t.PrimaryKey == null || t.PrimaryKey.Length == 0)
                {
                    if (div)
                    {
                        foreach (DataRow x in t.Rows)
                        {
                            if (id == Util.ToInt64(x["dtcal_id"]) && seatIdx == Util.ToInteger(x["dtcal_seat_idx"]))
                            {
                                row = x;
                                // With fullscan the loop keeps going, so the last matching row in
                                // t wins instead of the first.
                                if (!fullscan)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (DataRow x in t.Rows)
                        {
                            if (id == Util.ToInt64(x["dtcal_id"]))
                            {
                                row = x;
                                if (!fullscan)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (div)
                    {
                        row = t.Rows.Find(new Object[] { id, seatIdx });
                    }
                    else
                    {
                        row = t.Rows.Find(new Object[] { id });
                    }
                }

                // An item whose sale has no row in t adds nothing.
                if (row == null)
                {
                    continue;
                }

                // Without div the key uses seat 0, as the final pass does.
                String key = String.Format("{0}:{1}", id, (div ? seatIdx : 0));
                if (totalAmounts.ContainsKey(key))
                {
                    // For a key seen before, a still-open unpaid row (payment and total both 0,
                    // not cancelled) keeps adding its total_amount; any other row resets the
                    // running total to the row's total_amount.
                    if (Util.ToDouble(row["dtcal_payment"]) == 0.0 && Util.ToDouble(row["total_amount"]) == 0.0 && Util.ToString(row["dtcal_cancel_yn"]) != "Y")
                    {
                        totalAmounts[key] += Util.ToDouble(row["total_amount"]);
                    }
                    else
                    {
                        totalAmounts[key] = Util.ToDouble(row["total_amount"]);
                    }
                }
                else
                {
                    totalAmounts.Add(key, Util.ToDouble(row["total_amount"]));
                }

                if (row != null)
                {
                    Boolean check = false;

                    // A row with neither payment nor total is treated as a sale whose items were
                    // all cancelled.
                    Boolean zeroPayment = Util.ToDouble(row["dtcal_payment"]) == 0.0 && Util.ToDouble(row["total_amount"]) == 0.0;

                    // For a cancelled sale, its items are listed when it had no payment at all, or
                    // when it had a payment and the item itself was not cancelled.
                    if (Util.ToString(row["dtcal_cancel_yn"]) == "Y")
                    {
                        if (zeroPayment)
                        {
                            check = true;
                        }
                        else if (Util.ToDouble(row["dtcal_payment"]) > 0.0 && qty == "N")
                        {
                            check = true;
                        }
                    }
                    else
                    {
                        // For a sale not marked cancelled, the first candidate for listing is a
                        // cancelled item on an unpaid, zero-total row.
                        check = zeroPayment && qty == "Y";

                        // With assignValueWhenCancelAll, that item's amount is added to the row's
                        // total and the row is marked "M". "M" is not "Y", so later items of the
                        // same row keep taking this branch; the final pass turns "M" back into
                        // "Y".
                        if (check && assignValueWhenCancelAll != false)
                        {
                            totalAmounts[key] += total;
                            row["dtcal_cancel_yn"] = "M";
                        }
                        else
                        {
                            // Otherwise only items that are not cancelled are listed, and the
                            // row's cancel flag is reset to "".
                            check = qty != "Y";
                            row["dtcal_cancel_yn"] = "";
                        }
                    }

                    if (check)
                    {
                        if (row[field] is DBNull)
                        {
                            row[field] = "";
                        }
                        row[field] = row[field] + ", " + menuName;
                    }
                }
            }

            // Runs after every item is placed, so "M" marks, the leading ", " and the formatted
            // total are each applied exactly once per row.
            foreach (DataRow r in t.Rows)
            {
                if (Util.ToString(r["dtcal_cancel_yn"]) == "M")
                {
                    r["dtcal_cancel_yn"] = "Y";
                }

                String v = Util.ToString(r[field]);
                if (v != "" && v.Substring(0, 1) == ",")
                {
                    r[field] = v.Substring(2);
                }

                // For 12500.0 the "#,##0" format gives "12,500"; total_amount becomes a string
                // from here on.
                String calcKey = String.Format("{0}:{1}", Util.ToInt64(r["dtcal_id"]), (div ? Util.ToInteger(r["dtcal_seat_idx"]) : 0));
                r["total_amount"] = String.Format("{0:#,##0}", totalAmounts[calcKey]);
            }
        }

        /// <summary>
        /// Returns the part of amount below CutPlaceCount + 1 decimal places: CutType 1 passes that
        /// place count to Util.Cut, anything else rounds with Math.Round (midpoint to even). With
        /// CutPlaceCount 1, 10.256 rounds to 10.26 and about -0.004 comes back.
        /// </summary>
        public static Double CalcCut(Double amount)
        {
            Double cut = 0;

            switch (AppDefine.SaleEnvironment.CutType)
            {
                case 1:
                    // Math.Round needs 0 to 15 digits, so CutPlaceCount must lie between -1 and 14
                    // or the default branch throws.
                    cut = Util.Cut(amount, AppDefine.SaleEnvironment.CutPlaceCount + 1);
                    break;
                case 0:
                default:
                    cut = Math.Round(amount, AppDefine.SaleEnvironment.CutPlaceCount + 1);
                    break;
            }

            // The result is what the cut or rounding removed, so the caller can subtract it from
            // the amount or show it as a rounding line.
            return amount - cut;
        }

        /// <summary>
        /// Same as CalcFee with vatLike false, i.e. the fee is charged on top of amount.
        /// </summary>
        public static Double CalcFee(Double amount)
        {
            return CalcFee(amount, false);
        }

        /// <summary>
        /// Computes a service fee at rate AppDefine.SaleEnvironment.Fee and then cuts or rounds it
        /// to FeePlaceCount decimals according to FeeType.
        /// </summary>
        public static Double CalcFee(Double amount, bool vatLike)
        {
            Double fee = 0;

            // vatLike treats the fee as already inside amount: 1100 at rate 0.1 leaves 1100 -
            // 1100/1.1 = 100. Otherwise the fee is added on top: 1000 × 0.1 = 100.
            if (vatLike)
            {
                Double vat = Util.ToDouble(amount / (1.0 + AppDefine.SaleEnvironment.Fee));
                amount -= vat;
            }
            else
            {
                amount = Convert.ToDouble(amount * AppDefine.SaleEnvironment.Fee);
            }

            // FeeType 1 goes through Util.Cut; any other value rounds with Math.Round to
            // FeePlaceCount decimals (midpoint to even).
            switch (AppDefine.SaleEnvironment.FeeType)
            {
                case 1:
                    fee = Util.Cut(amount, AppDefine.SaleEnvironment.FeePlaceCount);
                    break;
                case 0:
                default:
                    fee = Math.Round(amount, AppDefine.SaleEnvironment.FeePlaceCount);
                    break;
            }

            return fee;
        }

        public static Double CalcTax(double amount, string vatType)
        {
            return CalcTax(amount, vatType, true);
        }

        /// <summary>
        /// Returns only the VAT amount; the net and added-tax amounts are dropped.
        /// </summary>
        public static Double CalcTax(double amount, string vatType, bool changeEnv)
        {
            double vat = 0, pureTotal = 0;
            return CalcTax(amount, vatType, changeEnv, out vat, out pureTotal);
        }

        /// <summary>
        /// Returns the VAT of amount and gives through pure the net amount and through exTax the
        /// tax to add on top. Type "1" adds tax to amount, "2" has no tax, "3" takes the tax out of
        /// amount, and any other value has no tax. With changeEnv the store's VatConfig first
        /// decides the type through GetVatType.
        /// </summary>
        public static Double CalcTax(double amount, string vatType, bool changeEnv, out Double pure, out Double exTax)
        {
            Double vat = 0;

            // Without changeEnv the passed vatType is used as it stands, so a menu code of "0"
            // falls to the default case and yields no tax.
            String targetVat = (changeEnv ? GetVatType(vatType) : vatType);

            switch (targetVat)
            {
                case "1":
                    pure = amount;

                    vat = Convert.ToDouble(amount * AppDefine.SaleEnvironment.VAT);
                    // In the rounding branch VATPlaceCount is a power of ten, not a count of
                    // decimals: with 1, a VAT of 1234 becomes round(123.4) × 10 = 1230; with 0 it
                    // simply rounds to a whole unit. VatType 1 hands the place count to Util.Cut
                    // instead.
                    switch (AppDefine.SaleEnvironment.VatType)
                    {
                        case 1:
                            vat = Util.Cut(vat, AppDefine.SaleEnvironment.VATPlaceCount);
                            break;
                        case 0:
                        default:
                            vat = Math.Round(vat / Math.Pow(10, AppDefine.SaleEnvironment.VATPlaceCount));
                            vat *= Math.Pow(10, AppDefine.SaleEnvironment.VATPlaceCount);
                            break;
                    }
                    exTax = vat;
                    break;
                case "2":
                    pure = amount;
                    vat = 0;
                    exTax = 0;
                    break;
                case "3":
                    // Type "3" means amount already includes tax: 11000 at a rate of 0.1 gives a
                    // net of 10000 and a VAT of 1000.
                    pure = Util.ToDouble(amount / (1f + AppDefine.SaleEnvironment.VAT));

                    vat = amount - pure;
                    switch (AppDefine.SaleEnvironment.VatType)
                    {
                        case 1:
                            vat = Util.Cut(vat, AppDefine.SaleEnvironment.VATPlaceCount);
                            break;
                        case 0:
                        default:
                            vat = Math.Round(vat / Math.Pow(10, AppDefine.SaleEnvironment.VATPlaceCount));
                            vat *= Math.Pow(10, AppDefine.SaleEnvironment.VATPlaceCount);
                            break;
                    }
                    // The net is taken again from the rounded VAT so that pure + vat always equals
                    // amount exactly.
                    pure = amount - vat;
                    exTax = 0;
                    break;
                default:
                    pure = amount;
                    vat = 0;
                    exTax = 0;
                    break;
            }

            return vat;
        }

        /// <summary>
        /// Maps the store's VAT setting and a menu's own VAT code to the type codes CalcTax
        /// understands. A store set to Exclude or Free forces "1" or "2" for every menu, a store
        /// set to Menu keeps each menu's code, and any other setting gives "3".
        /// </summary>
        public static string GetVatType(string vatType)
        {
            string type;

            switch (AppDefine.SaleEnvironment.VatConfig)
            {
                case VatConfigEnum.Exclude:
                    type = "1";
                    break;

                case VatConfigEnum.Free:
                    type = "2";
                    break;

                case VatConfigEnum.Menu:
                    // Under the Menu setting a menu code of "0" is turned into "3", so it is taken
                    // out of the price; other codes pass through unchanged.
                    if (vatType == "0")
                    {
                        type = "3";
                    }
                    else
                    {
                        type = vatType;
                    }
                    break;

                default:
                    type = "3";
                    break;
            }

            return type;
        }

        /// <summary>
        /// A menu code of "0" is always Include; any other code follows the store setting only when
        /// that setting is Exclude or Free, and is Include otherwise, including under the Menu
        /// setting.
        /// </summary>
        public static VatConfigEnum GetVatEnum(string vatType)
        {
            VatConfigEnum type;

            if (vatType == "0")
            {
                type = VatConfigEnum.Include;
            }
            else
            {
                switch (AppDefine.SaleEnvironment.VatConfig)
                {
                    case VatConfigEnum.Exclude:
                    case VatConfigEnum.Free:
                        type = AppDefine.SaleEnvironment.VatConfig;
                        break;

                    default:
                        type = VatConfigEnum.Include;
                        break;
                }
            }

            return type;
        }

        /// <summary>
        /// Returns the server time as "yyyy-MM-dd HH:mm:ss" using the caller's connection.
        /// </summary>
        public static string GetSystemDateTime(DbHelper db)
        {
            String tmpDate = "",
                   tmpTime = "";
            return GetSystemDateTime(db, out tmpDate, out tmpTime);
        }

        /// <summary>
        /// Reads the date and time from the database server so that every terminal stamps the same
        /// clock; style 120 cut to 10 characters gives yyyy-mm-dd and style 114 cut to 8 gives
        /// hh:mi:ss.
        /// </summary>
        public static string GetSystemDateTime(DbHelper db, out String date, out String time)
        {
            String tmpSql = "select convert(varchar(10), getdate(), 120) as sdate, convert(varchar(8), getdate(), 114) as stime";
            if (db.ExcuteQuery(tmpSql) > 0)
            {
                date = Convert.ToString(db.ResultDt[0, "sdate"]);
                time = Convert.ToString(db.ResultDt[0, "stime"]);
            }
            else
            {
                // When the query yields no row, the local PC clock is used instead, formatted the
                // same way so callers still get "yyyy-MM-dd" and "HH:mm:ss".
                String date1 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                date = Util.Piece(date1, ' ', 0);
                time = Util.Piece(date1, ' ', 1);
            }

            return date + " " + time;
        }

        /// <summary>
        /// Fills startDate and endDate with the current sales period. With closing records enabled,
        /// the latest closing row by begin time gives the start; without them, or with no rows, the
        /// window comes from the closing-time settings through GetDuringDateTime.
        /// </summary>
        public static void GetCloseDateTime(ref String startDate, ref String endDate)
        {
            if (AppDefine.SaleEnvironment.IsCloseSelect)
            {
                // The connection is disposed before the rows are read; the result table is kept in
                // closeClosingTable.
                DbDataTable closeClosingTable = new DbDataTable();
                using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
                {
                    String tmpSql = @"SELECT
                                  TOP 1 DTCLS_ID,
                                  CONVERT(VARCHAR, DTCLS_BEGIN_TIME, 120) AS DTCLS_BEGIN_TIME,        
                                  CONVERT(VARCHAR, DTCLS_END_TIME, 120) AS DTCLS_END_TIME,           
                                  CONVERT(VARCHAR, DTCLS_CONFIRM_TIME, 120) AS DTCLS_CONFIRM_TIME,
                                  DTCLS_CLEAR_YN   
                               FROM KRPOS_DATA_CLOSING
                               ORDER BY DTCLS_BEGIN_TIME DESC";
                    db.ExcuteQuery(tmpSql);
                    closeClosingTable = db.ResultDt;
                }
                if (closeClosingTable.Rows.Count > 0)
                {
                    String beginTime = Util.ToString(closeClosingTable[0, "DTCLS_BEGIN_TIME"]);
                    String endTime = Util.ToString(closeClosingTable[0, "DTCLS_END_TIME"]);
                    String confirmTime = Util.ToString(closeClosingTable[0, "DTCLS_CONFIRM_TIME"]);
                    String clearYn = Util.ToString(closeClosingTable[0, "DTCLS_CLEAR_YN"]);

                    // A confirmed closing with DTCLS_CLEAR_YN "N" ends at its own end time; a
                    // confirmed one with any other flag, or one not yet confirmed, runs until the
                    // current server time.
                    if (!String.IsNullOrEmpty(confirmTime))
                    {
                        startDate = beginTime;
                        endDate = clearYn == "N" ? endTime : UtilApp.GetSystemDateTime();
                    }
                    else
                    {
                        startDate = beginTime;
                        endDate = UtilApp.GetSystemDateTime();
                    }
                }
                else
                {
                    // An empty base time makes GetDuringDateTime use the current server time.
                    UtilApp.GetDuringDateTime(ref startDate, ref endDate, "");
                }
            }
            else
            {
                UtilApp.GetDuringDateTime(ref startDate, ref endDate, "");
            }
        }
        
        /// <summary>
        /// Opens its own connection and returns the server time as "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public static String GetSystemDateTime()
        {
            String tmpDate = "", tmpTime = "";
            return GetSystemDateTime(out tmpDate, out tmpTime);
        }

        /// <summary>
        /// Wraps the connection overload, so the same local-clock fallback applies when the query
        /// yields no row.
        /// </summary>
        public static String GetSystemDateTime(out String date, out String time)
        {
           
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                return GetSystemDateTime(db, out date, out time);
            }
        }

        /// <summary>
        /// Turns a "yyyy-MM-dd HH:mm..." stamp into its business date; the string must be at least
        /// 16 characters because the time is read at positions 11 to 15.
        /// </summary>
        public static String GetSaleDate(string datetime)
        {
            String saleDate = datetime.Substring(0, 10);

            // When the closing begin time is later than the end time, the business day runs past
            // midnight. A time earlier than the end time then belongs to the day before: with
            // begin "06:00" and end "04:00", a sale at "02:30" is booked to the previous date. The
            // comparisons are on strings, so both times must be zero-padded "HH:mm".
            if (String.Compare(AppDefine.SaleEnvironment.CloseTime[0, 0], AppDefine.SaleEnvironment.CloseTime[0, 1]) > 0 &&
                String.Compare(datetime.Substring(11, 5), AppDefine.SaleEnvironment.CloseTime[0, 1]) < 0)
            {
                DateTime dt = DateTime.Parse(saleDate);
                // Formatted with the ko-KR short date pattern and cut to 10 characters.
                saleDate = dt.AddDays(-1).ToString("d", new CultureInfo("ko-KR")).Substring(0, 10);
            }

            return saleDate;
        }

        /// <summary>
        /// Builds the business-day window that contains the base time (or the current server time
        /// when strPrmBaseDateTime is empty) from the closing begin and end times. A missing begin
        /// time means "00:00" and a missing end time means "23:59". Seconds are added as :00 and
        /// :59 so the end minute is included.
        /// </summary>
        public static void GetDuringDateTime (ref String strPrmFromDateTime, ref String strPrmToDateTime, String strPrmBaseDateTime)
        {
            String strBaseDate = String.Empty, 
                   strBaseTime = String.Empty;

            String strFromDate = String.Empty, 
                   strToDate = String.Empty;

            String strBeginTime = String.Empty, 
                   strEndTime = String.Empty;

            // Util.GetSplit on the single space of "yyyy-MM-dd HH:mm:ss" gives the date at index 0
            // and the time at index 1.
            if (String.IsNullOrEmpty(strPrmBaseDateTime))
            {
                /* get current datetime */
                String[] strArrCurDt = Util.GetSplit(" ", UtilApp.GetSystemDateTime());
                strBaseDate = strArrCurDt[0];
                strBaseTime = strArrCurDt[1];
            }
            else
            {
                /* get given datetime */
                strBaseDate = Util.Piece(strPrmBaseDateTime, ' ', 0);
                strBaseTime = Util.Piece(strPrmBaseDateTime, ' ', 1);

                if (String.IsNullOrEmpty(strBaseTime))
                {
                    strBaseTime = "00:00:00";
                }
            }

            /* Get Clsing from & to time */
            strBeginTime = Util.ToString(AppDefine.SaleEnvironment.CloseTime[0, 0]);
            strEndTime = Util.ToString(AppDefine.SaleEnvironment.CloseTime[0, 1]);

            // Blank settings give the plain calendar day "00:00:00" to "23:59:59", where the
            // window starts and ends on the base date.
            strBeginTime = (String.IsNullOrEmpty(strBeginTime) ? "00:00" : strBeginTime) + ":00";
            strEndTime = (String.IsNullOrEmpty(strEndTime) ? "23:59" : strEndTime) + ":59";

            // Convert.ToDateTime on a time-only string puts both values on the same day, so only
            // times of day are compared. A base time before the begin time belongs to the window
            // that started the day before: with begin 06:00:00, a base time of 02:30:00 starts the
            // window on the previous date.
            if (Convert.ToDateTime(strBeginTime) <= Convert.ToDateTime(strBaseTime))
                strFromDate = strBaseDate;
            else
                strFromDate = Util.DateAdd(DateInterval.Day, Convert.ToDateTime(strBaseDate), -1).ToString("yyyy-MM-dd");

            // A begin time later than the end time means the window ends on the next day: begin
            // 06:00:00 and end 04:00:59 run from the from-date 06:00:00 to the following date
            // 04:00:59.
            if (Convert.ToDateTime(strBeginTime) > Convert.ToDateTime(strEndTime))
                strToDate = Util.DateAdd(DateInterval.Day, Convert.ToDateTime(strFromDate), 1).ToString("yyyy-MM-dd");
            else
                strToDate = strFromDate;


            strPrmFromDateTime = strFromDate + " " + strBeginTime;
            strPrmToDateTime = strToDate + " " + strEndTime;
        }

        /// <summary>
        /// Returns the latest value of fdName in tbName as "yyyy-MM-dd HH:mm:ss", optionally
        /// filtered by wQry, which is inserted after "where" as raw SQL text. Returns false with
        /// the database message when the query fails.
        /// </summary>
        public static Boolean GetMaxUpdDate(DbHelper db, String tbName, String fdName, String wQry, out String updDate, out String errMsg)
        {
            // The table, field and condition are joined into the SQL text directly rather than
            // passed as parameters.
            String tmpSql = "select max(" + fdName + ") from " + tbName + (wQry != "" ? " where " + wQry : "");
            updDate = errMsg = "";

            if (db.ExcuteScalar(tmpSql) < 0)
            {
                errMsg = db.ErrorMessage;
                return false;
            }
            else
            {
                // An empty table or an all-null column yields a null maximum, which becomes ""
                // here and is passed back unchanged, still with a true result.
                updDate = Util.ToString(db.ResultObj).Trim();

                if (updDate != "")
                    updDate = Convert.ToDateTime(updDate).ToString("yyyy-MM-dd HH:mm:ss");

                return true;
            }
        }

        /// <summary>
        /// Lists the most recent closing periods that ended at or before the current server time,
        /// newest first. Returns an empty table when closing records are off and null when the
        /// query fails.
        /// </summary>
        public static DataTable GetCloseDataTable()
        {
            DataTable returnCloseTable = new DataTable();

            if (AppDefine.SaleEnvironment.IsCloseSelect)
            {
                String sql =
@"SELECT TOP {COUNT} DTCLS_BEGIN_TIME,
                                                 DTCLS_END_TIME,
                                                 DTCLS_ID
                              FROM KRPOS_DATA_CLOSING
                              WHERE DTCLS_END_TIME <= '{TODATE}'
                              ORDER BY DTCLS_END_TIME DESC";
                // Fills the TOP placeholder with a fixed 39 rows and the date placeholder with the
                // current server time.
                sql = sql.Replace("{COUNT}", Convert.ToString(39));
                sql = sql.Replace("{TODATE}", UtilApp.GetSystemDateTime());

                using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
                {
                    if (db.ExcuteQuery(sql) == -1)
                    {
                        return null;
                    }
                    returnCloseTable = db.ResultDt;
                }
            }

            return returnCloseTable;
        }

        public static int GetLastNo(DbHelper db, String code, String datetime, bool isUpdate, int beginNo, out String errmsg)
        {
            return GetLastNo(db, code, datetime, isUpdate, beginNo, -1, out errmsg);
        }

        public static int GetLastNo(DbHelper db, String code, String datetime, bool isUpdate, int beginNo, int endNo)
        {
            String tmpErrmsg = "";
            return GetLastNo(db, code, datetime, isUpdate, beginNo, endNo, out tmpErrmsg);
        }

        /// <summary>
        /// Returns the next number for code on datetime: the stored last number + 1, or beginNo
        /// when no row exists yet. When endNo is not -1, the number wraps back to beginNo after
        /// endNo; with last 99, begin 1 and end 99 the result is 1. With isUpdate the number is
        /// also written back through SetLastNo.
        /// </summary>
        public static int GetLastNo(DbHelper db, String code, String datetime, bool isUpdate, int beginNo, int endNo, out String errmsg)
        {
            errmsg = "";

            int returnLastNo = beginNo;
            bool check = true;
            // Several tries spaced by random 10–100 ms sleeps spread out terminals that ask for
            // the same counter at the same moment.
            int loopCount = Util.RandomNumber(1, 5);

            for (int i=0; i < loopCount; i++)
            {
                System.Threading.Thread.Sleep(Util.RandomNumber(10, 100));

                String tmpSql = @"select dtlst_lastno 
                                 from krpos_data_lastno
                                where dtlst_code = @dtlst_code and 
                                      dtlst_date = @dtlst_date";
                db.Parameters.SetParam(new DbParam("dtlst_code", DbDataType.ORA_VarChar, code), new DbParam("dtlst_date", DbDataType.ORA_VarChar, datetime));

                int tmpCode = db.ExcuteQuery(tmpSql, true);
                if (tmpCode == 1)
                {
                    // ExcuteQuery returns 1 when exactly one row came back; with no row
                    // returnLastNo keeps its value, which is beginNo on the first try.
                    returnLastNo = Util.ToInteger(db.ResultDt[0, "dtlst_lastno"]) + 1;

                    if (endNo != -1 && returnLastNo > endNo)
                    {
                        returnLastNo = beginNo;
                    }
                }
                else if (tmpCode == -1)
                {
                    // A failed read keeps the error text and moves on to the next try without
                    // writing.
                    errmsg = db.ErrorMessage;
                    continue;
                }

                // SetLastNo runs with checkdup on, so a number already stored is moved up by one
                // before it is written and comes back as the number returned; the loop stops on
                // the first successful write.
                if (isUpdate)
                {
                    check = SetLastNo(db, code, datetime, ref returnLastNo, true, beginNo, returnLastNo, out errmsg);
                    if (check)
                    {
                        break;
                    }
                }
            }

            // -1 is returned only when the last write attempt failed; without isUpdate, check
            // stays true and the computed number comes back even if a read failed.
            if (!check)
            {
                return -1;
            }

            return returnLastNo;
        }

        public static int GetLastNo(string code, string datetime, bool isUpdate, int beginNo)
        {
            String tmpErrmsg = "";
            return GetLastNo(code, datetime, isUpdate, beginNo, -1, out tmpErrmsg);
        }

        public static int GetLastNo(string code, string datetime, bool isUpdate, int beginNo, out String errmsg)
        {
            return GetLastNo(code, datetime, isUpdate, beginNo, -1, out errmsg);
        }

        /// <summary>
        /// Opens its own non-transactional connection for the lookup and returns the same values as
        /// the DbHelper overload.
        /// </summary>
        public static int GetLastNo(string code, string datetime, bool isUpdate, int beginNo, int endNo, out String errmsg)
        {
            int returnLastNo = beginNo;

            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                returnLastNo = GetLastNo(db, code, datetime, isUpdate, beginNo, endNo, out errmsg);
            }

            return returnLastNo;
        }

        /// <summary>
        /// Plain write of no with no duplicate check.
        /// </summary>
        public static bool SetLastNo(DbHelper db, String code, String datetime, int no, out String errmsg)
        {
            return SetLastNo(db, code, datetime, ref no, false, -1, -1, out errmsg);
        }

        /// <summary>
        /// Stores no as the last number for code and datetime, inserting the row when it is missing
        /// and updating it otherwise. It works on its own transactional connection, dbTmp, which is
        /// committed only when the write succeeded. Returns true when errmsg ends empty; no holds
        /// the number written.
        /// </summary>
        public static bool SetLastNo(DbHelper db, String code, string datetime, ref int no, bool checkdup, int beginNo, int endNo, out String errmsg)
        {
            errmsg = "";

            // Random.Next's upper bound is exclusive, so there are 5 to 9 tries, each followed by
            // a 10 ms pause when it does not finish.
            Random rand = new Random();
            int loopCount = rand.Next(5, 10);

            // Reading and writing on the same transactional connection keeps the select and the
            // following update or insert in one transaction.
            using (DbHelper dbTmp = DbHelper.Create(AppDefine.DBConn, IsDbTrans.Yes))
            {
                for (int i = 0; i < loopCount; i++)
                {
                    String sql = @"select dtlst_lastno 
                                 from krpos_data_lastno
                                where dtlst_code = @dtlst_code and 
                                      dtlst_date = @dtlst_date";
                    dbTmp.Parameters.SetParam(new DbParam("dtlst_code", DbDataType.ORA_VarChar, code), new DbParam("dtlst_date", DbDataType.ORA_VarChar, datetime));

                    int tmpCode = dbTmp.ExcuteQuery(sql, true);

                    if (tmpCode != -1)
                    {
                        // With checkdup, a number equal to the stored one (or to the one before
                        // beginNo when no row exists) is moved up by one: stored 5 and no 5 gives 6.
                        if (checkdup)
                        {
                            int dbLast = 0;
                            if (tmpCode == 0)
                            {
                                dbLast = beginNo - 1;
                            }
                            else
                            {
                                dbLast = Util.ToInteger(dbTmp.ResultDt[0, "dtlst_lastno"]);
                            }

                            if (no == dbLast)
                            {
                                no = dbLast + 1;
                            }
                        }

                        // ExcuteQuery returns the number of rows found, so a positive count
                        // updates the row and zero inserts it. The number itself is joined into
                        // the SQL text as a quoted literal.
                        if (tmpCode >= 1)
                        {
                            sql =
                               @"update krpos_data_lastno 
                                   set dtlst_lastno = '" + no + @"', 
                                       dtlst_upd_date = getdate() 
                                 where dtlst_code = @dtlst_code and 
                                       dtlst_date = @dtlst_date";
                        }
                        else if (tmpCode == 0)
                        {
                            sql = @"insert into krpos_data_lastno(dtlst_code, dtlst_date, dtlst_lastno) 
                                   values(@dtlst_code, 
                                          @dtlst_date, 
                                          '" + no + "')";
                        }

                        dbTmp.Parameters.SetParam(new DbParam("dtlst_code", DbDataType.ORA_VarChar, code), new DbParam("dtlst_date", DbDataType.ORA_VarChar, datetime));
                        // A failed write keeps its message and retries; a successful write clears
                        // errmsg and leaves the loop.
                        if (dbTmp.ExcuteNonQuery(sql, true) == -1)
                        {
                            errmsg = dbTmp.ErrorMessage;
                            System.Threading.Thread.Sleep(10);
                            continue;
                        }

                        errmsg = "";
                        break;
                    }

                    System.Threading.Thread.Sleep(10);
                }

                // Nothing is committed when the last try left an error message; disposing dbTmp
                // then ends the transaction without committing it.
                if (errmsg == "")
                {
                    dbTmp.Commit();
                }
            }

            return (errmsg == "");
        }

        /// <summary>
        /// Opens a transactional connection, runs the plain write and calls Commit whatever
        /// SetLastNo returned.
        /// </summary>
        public static bool SetLastNo(string code, string datetime, int no, out String errmsg)
        {
            bool returnBool = false;

            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.Yes))
            {
                returnBool = SetLastNo(db, code, datetime, no, out errmsg);

                db.Commit();
            }

            return returnBool;
        }

        /// <summary>
        /// Reads the printer serial setting for msrType from the [Printer] section of the ini file.
        /// Only when that comes back empty does the configured reader type pick a default: 38400
        /// baud for "norverix", 9600 for any other type.
        /// </summary>
        public static String GetPrinterCommSettings(String iniPath, String msrType)
        {
            IniFile iniFile = new IniFile(iniPath);

            String returnStr = iniFile.GetString("Printer", msrType, "");
            if (returnStr == "")
            {
                switch (AppDefine.PosConfig.MSRType)
                {
                    case "norverix":
                        returnStr = "38400,n,8,1";
                        break;

                    default:
                        returnStr = "9600,n,8,1";
                        break;
                }
            }

            return returnStr;
        }

        /// <summary>
        /// Uses the printer settings stored in SaleEnvironment when they hold an entry for msrType.
        /// Otherwise "giant" gets 115200 baud and every other type 38400, always as
        /// "baud,parity,data,stop".
        /// </summary>
        public static String GetPrinterCommSettings(String msrType)
        {
            String returnStr = "38400,n,8,1";

            if (AppDefine.SaleEnvironment.PrintersSetting != null && AppDefine.SaleEnvironment.PrintersSetting.ContainsKey(msrType))
            {
                returnStr = AppDefine.SaleEnvironment.PrintersSetting[msrType];
            }
            else
            {
                switch (msrType)
                {
                    case "giant":
                        returnStr = "115200,n,8,1";
                        break;
                }
            }

            return returnStr;
        }

        /// <summary>
        /// Reads one sign pad value, e.g. "baudrate", from the [Signpad] section; an empty read
        /// falls back to "38400" for the baud rate only, and other items stay empty.
        /// </summary>
        public static String GetSignpadCommSettings(String iniPath, String item)
        {
            IniFile iniFile = new IniFile(iniPath);

            String returnStr = iniFile.GetString("Signpad", item, "");
            if (returnStr == "")
            {
                switch (item.ToLower())
                {
                    case "baudrate":
                        returnStr = "38400";
                        break;
                }
            }

            return returnStr;
        }

        /// <summary>
        /// Picks one field of CreditVANInfo.Signpad_Setting, a comma list in the order baud,
        /// parity, data bits, stop bits; an unknown item name returns the baud rate.
        /// </summary>
        public static String GetSignpadCommSettings(String item)
        {
            int index;

            switch (item.ToLower())
            {
                case "baudrate":
                default:
                    index = 0;
                    break;
                case "parity":
                    index = 1;
                    break;
                case "data":
                    index = 2;
                    break;
                case "stop":
                    index = 3;
                    break;
            }

            // With a setting of "38400,n,8,1", "stop" gives "1" and "parity" gives "n".
            return Util.Piece(AppDefine.CreditVANInfo.Signpad_Setting, ',', index);
        }

        /// <summary>
        /// Reads the "setting" key of the given ini section. A setting found in the file is
        /// returned whole whatever item asks for. Only the built-in defaults (9600 for "pager",
        /// 38400 otherwise) are split by item.
        /// </summary>
        public static String GetCommSettings(String iniPath, String category, String item)
        {
            IniFile iniFile = new IniFile(iniPath);

            String returnStr = iniFile.GetString(category, "setting", "");
            if (returnStr == "")
            {
                switch (category.ToLower())
                {
                    case "pager":
                        returnStr = "9600,n,8,1";
                        break;
                    default:
                        returnStr = "38400,n,8,1";
                        break;
                }

                int index = -1;

                switch (item.ToLower())
                {
                    case "baudrate":
                        index = 0;
                        break;
                    case "parity":
                        index = 1;
                        break;
                    case "data":
                        index = 2;
                        break;
                    case "stop":
                        index = 3;
                        break;
                }

                // An item name that is not baudrate, parity, data or stop returns the whole
                // default string, e.g. "9600,n,8,1".
                if (index > -1)
                {
                    return Util.Piece(returnStr, ',', index);
                }
            }

            return returnStr;
        }

        /// <summary>
        /// Builds one entry per enabled card reader in the form
        /// "COMport,baud,parity,data,stop|tag". Port 3 with type "norverix" gives
        /// "COM3,38400,n,8,1|emsr"; any other type gives 9600 baud and an empty tag after the '|'.
        /// </summary>
        public static List<string> GetSerialMSR()
        {
            List<string> returnList = new List<string>();

            if (AppDefine.PosConfig.EnableMSR)
            {
                string msrType = Util.ToString(AppDefine.PosConfig.MSRType).ToLower().Trim();
                returnList.Add("COM" + AppDefine.PosConfig.MSRPort + "," + (msrType == "norverix" ? "38400,n,8,1" : "9600,n,8,1") + "|" + (msrType == "norverix" ? "emsr" : ""));
            }

            if (AppDefine.PosConfig.EnableMSR2)
            {
                string msrType2 = Util.ToString(AppDefine.PosConfig.MSRType2).ToLower().Trim();
                returnList.Add("COM" + AppDefine.PosConfig.MSRPort2 + "," + (msrType2 == "norverix" ? "38400,n,8,1" : "9600,n,8,1") + "|" + (msrType2 == "norverix" ? "emsr2" : ""));
            }
            
            // The extra reader is read from [msr] in norvabex.ini under the application path, and
            // only a "true" use_s1 value, in any letter case, adds it.
            IniFile iniFile = new IniFile(AppDefine.ApplicationPath + "\\norvabex.ini");
            string use_s1 = iniFile.GetString("msr", "use_s1", "false");
            if (use_s1.ToLower() == "true")
            {
                string settings = iniFile.GetString("msr", "s1", "115200,n,8,1|com4");
                AppDefine.PosConfig.UseS1 = true;
                // The port text after '|' must start with three letters before the number, e.g.
                // "com4" gives 4. This call also sets PosConfig.UseS1 and S1Port as a side effect,
                // so later code sees the extra reader configured.
                AppDefine.PosConfig.S1Port = Util.ToInteger(Util.Piece(settings, '|', 1).Substring(3));
                returnList.Add("COM" + AppDefine.PosConfig.S1Port + "," + Util.Piece(settings, '|', 0) + "|s1");
            }

            return returnList;
        }

        /// <summary>
        /// Saves three values under code and subCode in krpos_cfg_system, inserting when no row
        /// exists and updating otherwise. Returns -1 for an empty key, the read error code when the
        /// lookup fails, or the write result.
        /// </summary>
        public static int SetConfigSystem(DbHelper db, String code, String subCode, String config, String config2, String config3)
        {
            if (code == "" || subCode == "")
            {
                return -1;
            }

            String sql;
            sql = "select * from krpos_cfg_system where cfsys_code = @cfsys_code and cfsys_sub_code = @cfsys_sub_code";
            db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_NClob, code), new DbParam("cfsys_sub_code", DbDataType.ORA_NClob, subCode));

            int tmpCode = db.ExcuteQuery(sql, true);
            if (tmpCode < 0)
            {
                return tmpCode;
            }

            if (tmpCode == 0)
            {
                sql = "insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_config, cfsys_config2, cfsys_config3) values(@cfsys_code, @cfsys_sub_code, @cfsys_config, @cfsys_config2, @cfsys_config3)";
            }
            else
            {
                sql = "update krpos_cfg_system set cfsys_config = @cfsys_config, cfsys_config2 = @cfsys_config2, cfsys_config3 = @cfsys_config3 where cfsys_code = @cfsys_code and cfsys_sub_code = @cfsys_sub_code";
            }

            // config3 is bound as VarChar while the other values use NClob, the same binding the
            // read and create path uses.
            db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_NClob, code), new DbParam("cfsys_sub_code", DbDataType.ORA_NClob, subCode), new DbParam("cfsys_config", DbDataType.ORA_NClob, config), new DbParam("cfsys_config2", DbDataType.ORA_NClob, config2), new DbParam("cfsys_config3", DbDataType.ORA_VarChar, config3));
            return db.ExcuteNonQuery(sql, true);
        }

        /// <summary>
        /// Opens its own connection; see the DbHelper overload for the return codes.
        /// </summary>
        public static int GetConfigSystem(String code, String subCode, ref String config, ref String config2, ref String config3, ref String name, bool bCreate)
        {
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                return GetConfigSystem(db, code, subCode, ref config, ref config2, ref config3, ref name, bCreate);
            }
        }

        /// <summary>
        /// Passes an empty name, which is what gets stored when bCreate inserts a new row.
        /// </summary>
        public static int GetConfigSystem(DbHelper db, String code, String subCode, ref String config, ref String config2, ref String config3, bool bCreate)
        {
            String name = "";
            return GetConfigSystem(db, code, subCode, ref config, ref config2, ref config3, ref name, bCreate);
        }
        /// <summary>
        /// Loads the three values and the name for code and subCode into the ref arguments and
        /// returns the row count. When no row exists and bCreate is set, the current ref values are
        /// inserted as the new row and the insert result is returned. Without bCreate a missing row
        /// returns 0 and leaves the ref values as they were; an empty key returns -1.
        /// </summary>
        public static int GetConfigSystem(DbHelper db, String code, String subCode, ref String config, ref String config2, ref String config3, ref String name, bool bCreate)
        {
            if (code == "" || subCode == "")
            {
                return -1;
            }

            String sql;
            sql = "select * from krpos_cfg_system where cfsys_code = @cfsys_code and cfsys_sub_code = @cfsys_sub_code";
            db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_NClob, code), new DbParam("cfsys_sub_code", DbDataType.ORA_NClob, subCode));
            
            int tmpCode = db.ExcuteQuery(sql, true);
            if ( tmpCode == 0 && bCreate)
            {
                sql = "insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2, cfsys_config3) values(@cfsys_code, @cfsys_sub_code, @cfsys_name, @cfsys_config, @cfsys_config2, @cfsys_config3)";
                db.Parameters.SetParam(
                    new DbParam("cfsys_code", DbDataType.ORA_NClob, code),
                    new DbParam("cfsys_sub_code", DbDataType.ORA_NClob, subCode),
                    new DbParam("cfsys_name", DbDataType.ORA_NClob, name),
                    new DbParam("cfsys_config", DbDataType.ORA_NClob, config),
                    new DbParam("cfsys_config2", DbDataType.ORA_NClob, config2),
                    new DbParam("cfsys_config3", DbDataType.ORA_VarChar, config3));
                tmpCode = db.ExcuteNonQuery(sql, true);
            }
            else if (tmpCode > 0)
            {
                // Only the first row is read, so duplicate rows for the same key are not noticed.
                name = Util.ToString(db.ResultDt[0, "cfsys_name"]);
                config = Util.ToString(db.ResultDt[0, "cfsys_config"]);
                config2 = Util.ToString(db.ResultDt[0, "cfsys_config2"]);
                config3 = Util.ToString(db.ResultDt[0, "cfsys_config3"]);
            }

            return tmpCode;
        }

        /// <summary>
        /// Returns every sub code row of code, ordered by sub code, or null for an empty code; the
        /// query result is not checked before ResultDt is returned.
        /// </summary>
        public static DataTable GetConfigSystem(DbHelper db, String code)
        {
            if (code == "")
            {
                return null;
            }

            String sql;
            sql = "select * from krpos_cfg_system where cfsys_code = @cfsys_code order by cfsys_sub_code";
            db.Parameters.SetParam(new DbParam("cfsys_code", DbDataType.ORA_NClob, code));

            db.ExcuteQuery(sql, true);
            return db.ResultDt;
        }

        /// <summary>
        /// Builds a "CREATE TABLE #tempName(...)" statement copying the column names, types, sizes,
        /// collations and nullability of the user table physicalName. It returns "" when the table
        /// is not found or has no columns.
        /// </summary>
        public static String GenerateCreateScript(DbHelper db, String physicalName, String tempName)
        {
            String returnStr = "";
            String tmpSql;

            // syscolumns stores lengths in bytes, so an nvarchar or nchar length of 40 means 20
            // characters; numeric and decimal columns get "precision,scale".
            tmpSql =
@"select 'Column' = a.name,
                                  'Type' = type_name(a.xusertype),
                                  'Size' = case type_name(a.xusertype) when 'nvarchar' then convert(varchar, a.length/2)
                                                                       when 'nchar' then convert(varchar, a.length/2)
                                                                       when 'varchar' then convert(varchar, a.length)
                                                                       when 'char' then convert(varchar, a.length)
                                                                       when 'varbinary' then convert(varchar, a.length)
                                                                       when 'binary' then convert(varchar, a.length)
                                                                       when 'numeric' then convert(varchar, a.xprec) + ',' + convert(varchar, a.xscale)
                                                                       when 'decimal' then convert(varchar, a.xprec) + ',' + convert(varchar, a.xscale)
                                                                       else '' end,
                                  'Collation' = case when collation is null then '' else 'COLLATE ' + collation end,
                                  'Nullable' = case when a.isnullable = 1 then 'NULL' else 'NOT NULL' end
                             from syscolumns a, sysobjects b
                            where a.id = b.id and
                                  b.type = 'u' and
                                  b.name = @physical_name";
            db.Parameters.SetParam(new DbParam("physical_name", DbDataType.ORA_VarChar, physicalName));
            db.ExcuteQuery(tmpSql, true);
            for (int i = 0; i < db.RowCount; i++)
            {
                // Each column becomes ",name type (size) collation NULL|NOT NULL", e.g.
                // ",menu_name nvarchar (20) COLLATE X NOT NULL", where X stands for the column's
                // own collation; the first comma is cut when the statement is assembled.
                String tmpStr = ",{0}";
                String tmpstr2 = string.Format(tmpStr, 
                                            Util.ToString(db.ResultDt[i, "Column"])
                                                + " "
                                                + Util.ToString(db.ResultDt[i, "Type"])
                                                + " "
                                                + (Util.ToString(db.ResultDt[i, "Size"]) == "" ? " " : "(" + Util.ToString(db.ResultDt[i, "Size"]) + ") ")
                                                + Util.ToString(db.ResultDt[i, "Collation"])
                                                + " "
                                                + Util.ToString(db.ResultDt[i, "Nullable"]));
                returnStr = returnStr + tmpstr2;
            }

            if (returnStr != "")
            {
                returnStr = string.Format("CREATE TABLE #{0}({1})", tempName, returnStr.Substring(1));
            }
            else
            {
                returnStr = "";
            }

            return returnStr;
        }

        /// <summary>
        /// Scripts every row of the table, with no condition.
        /// </summary>
        public static List<String> GenerateInsertScript(DbHelper db, String physicalName)
        {
            return UtilApp.GenerateInsertScript(db, physicalName, "");
        }

        /// <summary>
        /// Returns one INSERT statement per row of physicalName, with values written as literals by
        /// the column's type class. condition is appended after the select as raw SQL, so it must
        /// carry its own "where" or "order by".
        /// </summary>
        public static List<String> GenerateInsertScript(DbHelper db, String physicalName, String condition)
        {
            List<String> returnList = new List<string>();

            String returnStr = "";
            String tmpStr = "";
            String tmpSql;

            // Types are reduced to three classes: numeric ones are written bare, date ones as
            // 'yyyy-MM-dd HH:mm:ss', and every other type, including ones not listed, as a quoted
            // string.
            tmpSql =
@"select 'Column' = a.name,
                                  'Type' = case type_name(a.xusertype)
                                            when 'bigint' then 'numeric'
                                            when 'money' then 'numeric'
                                            when 'char' then 'character'
                                            when 'datetime' then 'datetime'
                                            when 'float' then 'numeric'
                                            when 'int' then 'numeric'
                                            when 'nvarchar' then 'character'
                                            when 'real' then 'numeric'
                                            when 'smalldatetime' then 'datetime'
                                            when 'smallint' then 'numeric'
                                            else 'character' end
                             from syscolumns a, sysobjects b
                            where a.id = b.id and
                                  b.type = 'u' and
                                  b.name = @physical_name";
            db.Parameters.SetParam(new DbParam("physical_name", DbDataType.ORA_VarChar, physicalName));
            int l = db.ExcuteQuery(tmpSql, true);

            // A table that is not found, has no columns or fails the query gives an empty list.
            if (l <= 0)
            {
                return returnList;
            }

            String[] arrColumn = new String[l];
            Dictionary<String, String> dictColType = new Dictionary<string, string>();
            int i = 0;
            foreach(DataRow r in db.ResultDt.Rows)
            {
                arrColumn[i] = Util.ToString(r["Column"]);
                dictColType.Add(arrColumn[i], Util.ToString(r["Type"]));
                i++;
            }

            tmpSql =
@"select * 
                      from " + physicalName;
            if (condition != "")
            {
                tmpSql = tmpSql + " " + condition;
            }
            db.ExcuteQuery(tmpSql);

            foreach(DataRow r in db.ResultDt.Rows)
            {
                returnStr = returnStr + "insert into " + physicalName + "(" + String.Join(",", arrColumn) + ") values (";
                tmpStr = "";
                foreach (String col in arrColumn)
                {
                    Object value = r[col];

                    // Null values are written as the SQL keyword null.
                    if (value == null || value is DBNull)
                    {
                        tmpStr = tmpStr + ",null";
                        continue;
                    }

                    switch (dictColType[col])
                    {
                        case "numeric":
                            tmpStr = tmpStr + "," + Util.ToDouble(value);
                            break;
                        case "datetime":
                            String tmpVal = Util.ToString(value);
                            if (tmpVal == "")
                            {
                                tmpStr = tmpStr + ",null";
                                continue;
                            }
                            tmpStr = tmpStr + ",'" + Convert.ToDateTime(tmpVal).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                            break;
                        default:
                            // Single quotes are doubled, so O'Neil is written as 'O''Neil'.
                            tmpStr = tmpStr + ",'" + Convert.ToString(value).Replace("'", "''") + "'";
                            break;
                    }
                }

                // Cuts the leading comma from the value list before closing the statement.
                returnStr = returnStr + tmpStr.Substring(1) + ")";

                returnList.Add(returnStr);

                returnStr = "";
            }

            return returnList;
        }

        /// <summary>
        /// Writes one row of tbName from dbParams, whose names are both the column names and the
        /// parameter names; keyIndex points into dbParams at the key columns. Returns -1 for a
        /// missing connection, table name or parameter list, the read error code, or the write
        /// result.
        /// </summary>
        public static int InsertUpdate(DbHelper db, String tbName, DbParam[] dbParams, int[] keyIndex)
        {
            if (db == null || String.IsNullOrEmpty(tbName))
            {
                return -1;
            }

            if (dbParams == null || dbParams.Length < 1)
            {
                return -1;
            }

            String sql = "";
            String strWhere = "";
            // Without key indexes there is no row to look up, so the row is inserted.
            bool bIsInsert = (keyIndex != null && keyIndex.Length > 0);

            // The key parameters alone make up the lookup's where clause, e.g. "where cfsys_code =
            // @cfsys_code and cfsys_sub_code = @cfsys_sub_code".
            if (keyIndex != null && keyIndex.Length > 0)
            {
                db.Parameters.Clear();
                for (int i = 0; i < keyIndex.Length; i++)
                {
                    strWhere += i > 0 ? " and " : " where ";
                    strWhere = strWhere + dbParams[keyIndex[i]].Name + " = @" + dbParams[keyIndex[i]].Name;
                    db.Parameters.Add(dbParams[keyIndex[i]]);
                }

                sql = "select * from " + tbName + strWhere;

                int nRet = db.ExcuteQuery(sql, true);
                if (nRet < 0)
                {
                    return nRet;
                }

                // bIsInsert is set to false when the key finds no row, and false is the case that
                // builds the insert below; a found row keeps it true and leads to the update.
                if (nRet == 0)
                {
                    bIsInsert = false;
                }
            }

            // The insert lists every parameter as a column and binds the same names as values.
            if (bIsInsert == false)
            {
                sql = "insert into " + tbName + "(";
                for (int i = 0; i < dbParams.Length; i++)
                {
                    if (i > 0) sql += ", ";
                    sql += dbParams[i].Name;
                }
                sql += ") values (";
                for (int i = 0; i < dbParams.Length; i++)
                {
                    if (i > 0) sql += ", ";
                    sql += "@" + dbParams[i].Name;
                }
                sql += ")";
            }
            else
            {
                // The update sets every parameter, keys included, and reuses the where clause
                // built from keyIndex.
                sql = "update " + tbName + " set ";
                for (int i = 0; i < dbParams.Length; i++)
                {
                    if (i > 0) sql += ", ";
                    sql = sql + dbParams[i].Name + " = @" + dbParams[i].Name;
                }
                sql += strWhere;
            }
            
            db.Parameters.SetParam(dbParams);
            return db.ExcuteNonQuery(sql, true);
        }

        /// <summary>
        /// Returns the first row of table whose fields all equal the matching entries of data, or
        /// null when none does; an empty fields array matches the first row.
        /// </summary>
        public static DataRow Find(DataTable table, String[] fields, Object[] data)
        {
            bool bool_find = false;

            foreach (DataRow r in table.Rows)
            {
                bool_find = true;
                for (int i = 0; i < fields.Length; i++)
                {
                    // Object.Equals on boxed values needs the same type as well as the same value:
                    // a long 5 does not equal an int 5.
                    bool_find = r[fields[i]].Equals(data[i]);
                    if (!bool_find)
                    {
                        break;
                    }
                }

                if (bool_find)
                {
                    return r;
                }
            }

            return null;
        }

        /// <summary>
        /// Writes message when logging is on and the log category is enabled. The category is the
        /// part of filename after the first '_', so "Log_Printer" is checked as "printer|" against
        /// LogEnableSet; an empty set enables every category.
        /// </summary>
        public static void _write_log(String filename, String message)
        {
            if (AppDefine.LogEnable)
            {
                if (AppDefine.LogEnableSet == "" || AppDefine.LogEnableSet.Contains(Util.Piece(filename, '_', 1).ToLower() + "|"))
                {
                    // Unless logs are kept separate, everything goes to the single Log_SYSARO
                    // file with the category as a 《PRINTER》 prefix on each line.
                    if (AppDefine.LogSeperate == false)
                    {
                        StringBuilder str = new StringBuilder();
                        str.Append("《");
                        str.Append(Util.Piece(filename, '_', 1).ToUpper());
                        str.Append("》 ");
                        str.Append(message);
                        message = str.ToString();

                        filename = "Log_SYSARO";
                    }
                    LogText.Instance.WriteLine(AppDefine.ApplicationPath, filename, message);
                }
            }
        }

        /// <summary>
        /// Logs a raw byte message as three lines: the title, the bytes decoded with the
        /// ks_c_5601-1987 code page and trimmed, and the same bytes as hex. force writes even when
        /// logging or the category is turned off.
        /// </summary>
        public static void _write_log(String filename, String title, Byte[] message, Boolean force)
        {
            if (AppDefine.LogEnable || force)
            {
                // With force the category check is skipped; otherwise the same "category|" rule as
                // the text overload applies.
                if (force || (!force && (AppDefine.LogEnableSet == "" || AppDefine.LogEnableSet.Contains(Util.Piece(filename, '_', 1).ToLower() + "|"))))
                {
                    String filename2 = filename;
                    String logTitle = "";

                    if (AppDefine.LogSeperate == false)
                    {
                        logTitle = Util.Piece(filename, '_', 1).ToUpper();
                        filename2 = "Log_SYSARO";

                        StringBuilder str = new StringBuilder();
                        str.Append("《");
                        str.Append(logTitle);
                        str.Append("》 ");
                        str.Append(title);
                        title = str.ToString();
                    }

                    LogText.Instance.WriteLine(AppDefine.ApplicationPath, filename2, title);
                    // Decoding and hex are both written so that unprintable control bytes still
                    // show in the log.
                    String mesg = Encoding.GetEncoding("ks_c_5601-1987").GetString(message).Trim();

                    if (AppDefine.LogSeperate == false)
                    {
                        StringBuilder str = new StringBuilder();
                        str.Append("《");
                        str.Append(logTitle);
                        str.Append("》 ");
                        str.Append(mesg);
                        mesg = str.ToString();
                    }

                    LogText.Instance.WriteLine(AppDefine.ApplicationPath, filename2, mesg);
                    mesg = Util.ByteArrayToHexString(message);

                    if (AppDefine.LogSeperate == false)
                    {
                        StringBuilder str = new StringBuilder();
                        str.Append("《");
                        str.Append(logTitle);
                        str.Append("》 ");
                        str.Append(mesg);
                        mesg = str.ToString();
                    }

                    LogText.Instance.WriteLine(AppDefine.ApplicationPath, filename2, mesg);
                }
            }
        }

        /// <summary>
        /// Returns "machine|instance|server address|client address|" for the current session from
        /// SQL Server's SERVERPROPERTY and sys.dm_exec_connections.
        /// </summary>
        public static string GetSystemNetworkName(DbHelper db)
        {
            string rst = "";
            string sql = @"select SERVERPROPERTY('ComputerNamePhysicalNetBIOS') as machine_name,
                                      SERVERPROPERTY('InstanceName') as instance_name,
                                      LOCAL_NET_ADDRESS as server_addr,
                                      CLIENT_NET_ADDRESS as client_addr 
                                 from SYS.DM_EXEC_CONNECTIONS
                                where SESSION_ID = @@SPID";
            if (db.ExcuteQuery(sql) > 0)
            {
                rst = Util.ToString(db.ResultDt.Rows[0]["machine_name"]) + "|" +
                      Util.ToString(db.ResultDt.Rows[0]["instance_name"]) + "|" +
                      Util.ToString(db.ResultDt.Rows[0]["server_addr"]) + "|" +
                      Util.ToString(db.ResultDt.Rows[0]["client_addr"]) + "|";
            }
            else
            {
                // When the query yields no row, the machine field stays empty, the configured
                // server IP fills both the instance and the server address fields, and the client
                // field is the local address Util.GetLocalIPAddress gives for that server.
                rst = "|" + AppDefine.PosConfig.ServerIP + "|" + AppDefine.PosConfig.ServerIP + "|" + Util.GetLocalIPAddress(AppDefine.PosConfig.ServerIP) + "|";
            }
            return rst;
        }

        /// <summary>
        /// Opens its own connection for the lookup.
        /// </summary>
        public static string GetSystemNetworkName()
        {
            using (DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                return GetSystemNetworkName(db);
            }
        }

        /// <summary>
        /// Finds the calc id behind a 15-character receipt barcode made of yyyyMMdd, a 5-digit
        /// receipt number and 2 more digits (the seconds written by GetReceiptBarcode). Returns 0
        /// when the barcode is rejected or no sale matches.
        /// </summary>
        public static long GetCalcID(string receiptBarcode)
        {
            long rtn = 0;
            DateTime dt;

            // Rejects a barcode that Util.ToInt64 turns into 0, one whose length is not 15, or one
            // whose first 8 characters are not a valid yyyyMMdd date.
            if (Util.ToInt64(receiptBarcode) == 0 || receiptBarcode.Length != 15 || !DateTime.TryParseExact(receiptBarcode.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal, out dt))
            {
                return rtn;
            }

            using (Norvabex.Com.Data.DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                // The sale is searched across the whole barcode day, and the receipt number is
                // compared as an integer, so "00042" matches receipt 42; the last two characters
                // do not take part in the lookup.
                string sql = "select dtcal_id from krpos_data_calc where dtcal_date between '" + dt.ToString("yyyy-MM-dd") +
                    " 00:00:00' and '" + dt.ToString("yyyy-MM-dd") + " 23:59:59' and dtcal_receipt_no = '" + Util.ToInteger(receiptBarcode.Substring(8, 5)) + "'";
                if (db.ExcuteQuery(sql) > 0)
                {
                    // The first matching row's id is read through Util.ToInteger before being
                    // returned as a long.
                    rtn = Util.ToInteger(db.ResultDt.Rows[0]["dtcal_id"]);
                }
            }

            return rtn;
        }

        /// <summary>
        /// Builds the barcode for a calc id from its sale date, its receipt number left-padded with
        /// zeros to 5 digits and the two-digit seconds of that date. Receipt 42 at 7 seconds gives
        /// the date digits followed by "0004207". Returns "" when the id is not found.
        /// </summary>
        public static string GetReceiptBarcode(long caldId)
        {
            string receiptBarcode = "";
            using (Norvabex.Com.Data.DbHelper db = DbHelper.Create(AppDefine.DBConn, IsDbTrans.No))
            {
                string sql = "select dtcal_date, dtcal_receipt_no from krpos_data_calc where dtcal_id = '" + caldId + "'";
                if (db.ExcuteQuery(sql) > 0)
                {
                    DateTime time = Convert.ToDateTime(db.ResultDt.Rows[0]["dtcal_date"]);
                    // A receipt number longer than 5 digits is not cut, so the barcode grows past
                    // 15 characters and GetCalcID would reject it.
                    receiptBarcode = time.ToString("yyyyMMdd") +
                        Util.ToString(db.ResultDt.Rows[0]["dtcal_receipt_no"]).PadLeft(5, '0') + Convert.ToDateTime(db.ResultDt.Rows[0]["dtcal_date"]).ToString("ss");
                }
            }
            return receiptBarcode;
        }
    }
}
