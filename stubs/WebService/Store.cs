/*
 * The data of the web service stand-in: what G1 answers to each Asp2.WsCode, computed from the request
 * and from what earlier requests stored during the run (nothing is kept on disk).
 * - A plain store per entity. The entity is the WsCode name without its verb (Admin, Get, Set, Delete,
 *   AllDelete, Update, Modify, Write, Upload, Insert, Confirm, Check, To) and without a trailing qualifier
 *   (List, Info, Detail, Data, Config, TreeView, Count, Content, History, File, Modify), through Alias where
 *   two families name one thing. Set/Upload/Write-style codes store the request object {S1..Sn} as a row
 *   and answer the row count; Get-style codes answer the rows (JSON array), *Count codes their number.
 * - A row holds a value when one of its fields is that value or a list it carries (JSON array text such as
 *   list_array) holds it. A read answers the rows holding each code or name of its request that some stored
 *   row holds; S1 (the login), dates and numbers of up to three digits (page sizes and numbers) don't count.
 *   A delete takes the rows holding every value it sends and, of the codes it sends as a list (code_list,
 *   json_array), one; it answers how many rows went or lost items. Where such a value or code is one of the
 *   row's own fields the read gives or the delete takes the whole row; where it lies in a list the row carries
 *   (several menus set in one call), only those items, the delete taking the row when none are left.
 * - New*Code / Get*Id answer the next number; Confirm/Check answer "Y" when some stored row holds every
 *   non-empty value of the request, else "N"; GetUserInfo, AdminGetUserInfo and BizNoConfirmId answer the
 *   rows holding the ids (id and password, admin and host id) / the business number.
 * - The generic tables (GetDataTable/SetDataTable...) keep rows under the table name S1 as sent: the
 *   stand-in can't read the AES fields and doesn't try. SetDataTableArray's S2 is encrypted too, so its
 *   request object is kept as the row.
 * - Sales: UploadSale/UploadSaleTotal store the uploaded rows. Columns the stand-in reads from them:
 *   dtcal_id (calc id), dtcal_date ("yyyy-MM-dd HH:mm:ss"), dtcal_payment (amount), bsbrc_id (branch),
 *   bsgrp_code, bsmnu_code, dtcal_pay_type, dtcrd_issuer (the GetStatGroup/Menu/Income/ByCredit keys) and
 *   biz_no (GetBelvabexVat). GetMaxCalcID = highest dtcal_id + 1; GetStat* filter by date range S1..S2
 *   and branch S3 and count/sum/group/page them.
 * - CouponApproval relays a coupon telegram (Telegram_Coupon in, Telegram_CouponRes out): sub code "103"
 *   cancels the approval named by AdmitNum, any other approves the amount under a new admit number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Asp2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Norvabex.Com;

namespace WebServiceStandIn
{
    static class Store
    {
        static readonly object Lock = new object();
        static readonly Dictionary<string, List<JObject>> Rows = new Dictionary<string, List<JObject>>();
        static readonly Dictionary<string, DateTime> Updated = new Dictionary<string, DateTime>();
        static readonly Dictionary<string, long> Numbers = new Dictionary<string, long>();
        static readonly Dictionary<string, string> Coupons = new Dictionary<string, string>();

        static readonly Regex Verb = new Regex("^(Admin)?((AllDelete|Delete|Get|Set|Update|Modify|Write|Upload|Insert|Confirm|Check|To)(?=[A-Z]))+");
        static readonly Regex Qualifier = new Regex("(List\\d*|Info|Detail|Data|Config|TreeView|Count|Content|History\\d*|File|Modify)+$");
        static readonly Regex Paging = new Regex("^\\d{1,3}$");
        static readonly Regex NewNumber = new Regex("^Get(New\\w+Code|\\w+NewCode|\\w+Id)$");
        static readonly Dictionary<string, string> Alias = new Dictionary<string, string>
        {
            { "NoticeContentComment", "Comment" }, { "MultiSeller", "Branch" }, { "FranBranch", "Branch" },
            { "Agency", "Branch" }, { "AgencyEmail", "Branch" }, { "Biz", "Branch" }, { "Fran", "PosFran" }, { "FranHead", "PosFran" }, { "FranManage", "PosFran" },
            { "HeadBranch", "Branch" }, { "InvOrder", "Ord" }, { "CustSelect", "Cust" }, { "PluCode", "Plu" }, { "HeadPlu", "Plu" },
        };
        static readonly Dictionary<string, string> StatKeys = new Dictionary<string, string>
        {
            { "Group", "bsgrp_code" }, { "Menu", "bsmnu_code" }, { "Branch", "bsbrc_id" }, { "Period", "dtcal_date" },
            { "Income", "dtcal_pay_type" }, { "ByCredit", "dtcrd_issuer" },
        };

        public static JToken Answer(WsCode code, JObject req)
        {
            lock (Lock)
            {
                return Work(code, req);
            }
        }

        static JToken Work(WsCode code, JObject req)
        {
            string s1 = (string)req["S1"] ?? "";
            switch (code)
            {
                case WsCode.CouponApproval:
                    return Coupon(Convert.FromBase64String(s1));
                case WsCode.GetDateTime:
                    return Clock(DateTime.Now);
                case WsCode.GetMaxCalcID:
                    return NextCalcId("");
                case WsCode.GetBelvabexVat:
                    return Vat(s1, (string)req["S2"], (string)req["S3"], (string)req["S4"]);
                case WsCode.UploadSale:
                    return Add("Sale", Table(req["S2"]));
                case WsCode.UploadSaleTotal:
                    return Add("Sale", req.Properties().SelectMany(p => Table(p.Value)));
                case WsCode.GetDataTable:
                    return Page(Get("DataTable:" + s1), req["S5"], req["S6"]);
                case WsCode.SetDataTable:
                case WsCode.SetDataTableWebSysaro:
                    return Add("DataTable:" + s1, Table(req["S2"]));
                case WsCode.SetDataTableArray:
                    return Add("DataTable:" + s1, new[] { req });
                case WsCode.GetID:
                    return new JArray(new JObject(new JProperty("ID_TYPE", s1), new JProperty("ID", Next("ID:" + s1))));
                case WsCode.AsyncDateCompare:
                    return LastUpdate("");
                case WsCode.ToExcel:
                    return new JArray(Sales((string)req["S5"], (string)req["S7"], (string)req["S3"]));
                case WsCode.DirectoryConnetTest:
                    return Directory.Exists(s1) ? "Y" : "N";
                case WsCode.GetUserInfo:
                case WsCode.AdminGetUserInfo:
                    return Find((string)req["S1"], (string)req["S2"]);
            }

            string name = code.ToString();
            if (name.StartsWith("GetStat"))
            {
                return Stat(name.Substring(7), req);
            }
            if (name.EndsWith("UpdateDate"))
            {
                return LastUpdate(name.Substring(3, name.Length - 13));
            }
            if (NewNumber.IsMatch(name))
            {
                return Next(name);
            }

            Match verb = Verb.Match(name);
            string entity = Qualifier.Replace(name.Substring(verb.Length), "");
            entity = Alias.ContainsKey(entity) ? Alias[entity] : entity;
            switch (verb.Success ? verb.Groups[3].Captures[0].Value : name.EndsWith("Confirm") || name == "TransTest" ? "Confirm" : "")
            {
                case "Get":
                    List<JObject> rows = Named(Get(entity), req);
                    return name.EndsWith("Count") ? (JToken)rows.Count : new JArray(rows);
                case "Delete":
                case "AllDelete":
                    return Delete(Get(entity), req);
                case "Confirm":
                case "Check":
                    return Confirm(req);
            }
            return Add(entity, new[] { req });
        }

        /// <summary>The highest calc id uploaded (for the branch, unless it is empty) plus one.</summary>
        public static long NextCalcId(string branch)
        {
            lock (Lock)
            {
                return Sales("", "", branch).Select(r => (long?)r["dtcal_id"] ?? 0).DefaultIfEmpty(0).Max() + 1;
            }
        }

        /// <summary>Answers G1 of BizNoConfirmId: the rows stored with the business number.</summary>
        public static JToken Find(params string[] values)
        {
            lock (Lock)
            {
                return new JArray(Rows.Values.SelectMany(l => l).Where(r => values.All(v => Values(r).Contains(v))).ToList());
            }
        }

        static string Confirm(JObject req)
        {
            string[] values = Values(req).Where(v => v != "").ToArray();
            return Rows.Values.SelectMany(l => l).Any(r => values.All(v => Values(r).Contains(v))) ? "Y" : "N";
        }

        static IEnumerable<string> Values(JObject row)
        {
            return row.Properties().Where(p => p.Value is JValue).Select(p => (string)p.Value);
        }

        /// <summary>A list that a field carries: a JSON array, or text holding one; else null.</summary>
        static JArray List(JToken value)
        {
            string text = value.Type == JTokenType.String ? ((string)value).Trim() : "";
            try
            {
                return value as JArray ?? (text.StartsWith("[") ? JArray.Parse(text) : null);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>Whether the token is a named value or holds one in its fields or in a list it carries.</summary>
        static bool Holds(JToken token, Func<string, bool> named)
        {
            JArray list = List(token);
            if (list != null) return list.Any(t => Holds(t, named));
            JObject row = token as JObject;
            return row != null ? row.Properties().Any(p => Holds(p.Value, named)) : token is JValue && named((string)token);
        }

        /// <summary>
        /// What of a row the named values pick (keep) or leave (!keep): a row with a named field of its own is picked
        /// whole; else each list it carries that holds named items is cut to them, or to the others. Null when
        /// nothing is picked or, leaving, when those lists are left empty.
        /// </summary>
        static JObject Pick(JObject row, Func<string, bool> named, bool keep)
        {
            if (row.Properties().Any(p => p.Value is JValue && List(p.Value) == null && named((string)p.Value)))
            {
                return keep ? row : null;
            }
            JObject cut = (JObject)row.DeepClone();
            bool hit = false, left = false;
            foreach (JProperty p in cut.Properties().ToList())
            {
                JArray list = List(p.Value);
                if (list == null || !Holds(list, named)) continue;
                JArray items = new JArray(list.Where(t => Holds(t, named) == keep));
                p.Value = p.Value.Type == JTokenType.String ? (JToken)items.ToString(Formatting.None) : items;
                hit = true;
                left |= items.Count > 0;
            }
            return hit ? (left ? cut : null) : keep ? null : row;
        }

        /// <summary>The rows, or their items, holding each code or name of a read (see the top of the file).</summary>
        static List<JObject> Named(List<JObject> rows, JObject req)
        {
            DateTime date;
            foreach (string value in req.Properties().Where(p => p.Name != "S1" && p.Value is JValue).Select(p => (string)p.Value))
            {
                if (string.IsNullOrEmpty(value) || Paging.IsMatch(value) || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                    || !rows.Any(r => Holds(r, value.Equals)))
                {
                    continue;
                }
                rows = rows.Select(r => Pick(r, value.Equals, true)).Where(r => r != null).ToList();
            }
            return rows;
        }

        /// <summary>Removes the rows, or their items, that a delete names (see the top of the file).</summary>
        static int Delete(List<JObject> rows, JObject req)
        {
            List<JArray> lists = req.Properties().Select(p => List(p.Value)).Where(l => l != null).ToList();
            string[] values = req.Properties().Where(p => p.Value is JValue && List(p.Value) == null).Select(p => (string)p.Value)
                                 .Where(v => !string.IsNullOrEmpty(v)).ToArray();
            HashSet<string> codes = new HashSet<string>(lists.SelectMany(l => l.Descendants().OfType<JValue>()).Select(v => (string)v).Where(v => v != null));
            int gone = 0;
            for (int i = rows.Count - 1; i >= 0; i--)
            {
                if (!values.All(v => Holds(rows[i], v.Equals)) || lists.Count > 0 && !Holds(rows[i], codes.Contains))
                {
                    continue;
                }
                JObject left = lists.Count > 0 ? Pick(rows[i], codes.Contains, false) : null;
                if (left == null) rows.RemoveAt(i); else rows[i] = left;
                gone++;
            }
            return gone;
        }

        static List<JObject> Get(string entity)
        {
            List<JObject> rows;
            if (!Rows.TryGetValue(entity, out rows))
            {
                rows = Rows[entity] = new List<JObject>();
            }
            return rows;
        }

        static int Add(string entity, IEnumerable<JObject> rows)
        {
            List<JObject> list = Get(entity);
            list.AddRange(rows);
            Updated[entity] = DateTime.Now;
            return list.Count;
        }

        /// <summary>A table as the client sends it: a JSON array of row objects (or a string holding one).</summary>
        static IEnumerable<JObject> Table(JToken value)
        {
            JToken rows = value != null && value.Type == JTokenType.String ? JToken.Parse((string)value) : value;
            return rows == null ? new JObject[0] : rows.Children<JObject>().ToList();
        }

        static long Next(string name)
        {
            long n;
            Numbers.TryGetValue(name, out n);
            return Numbers[name] = n + 1;
        }

        static string Clock(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss");
        }

        static string LastUpdate(string suffix)
        {
            DateTime[] stamps = Updated.Where(u => u.Key.EndsWith(suffix)).Select(u => u.Value).ToArray();
            return stamps.Length == 0 ? "" : Clock(stamps.Max());
        }

        /// <summary>Page pageNo (from 1) of rowCnt rows; all rows when rowCnt is missing or below 1.</summary>
        static JArray Page(List<JObject> rows, JToken rowCnt, JToken pageNo)
        {
            int count = (int?)rowCnt ?? 0;
            int page = Math.Max((int?)pageNo ?? 1, 1);
            return new JArray(count < 1 ? rows : rows.Skip((page - 1) * count).Take(count));
        }

        static List<JObject> Sales(string start, string end, string branch)
        {
            return Get("Sale").Where(r =>
            {
                string date = (string)r["dtcal_date"] ?? "";
                return (string.IsNullOrEmpty(start) || string.CompareOrdinal(Left(date, start.Length), start) >= 0)
                    && (string.IsNullOrEmpty(end) || string.CompareOrdinal(Left(date, end.Length), end) <= 0)
                    && (string.IsNullOrEmpty(branch) || (string)r["bsbrc_id"] == branch);
            }).ToList();
        }

        static string Left(string text, int length)
        {
            return text.Length > length ? text.Substring(0, length) : text;
        }

        static JObject Sum(IEnumerable<JObject> rows, string key, string value)
        {
            JObject sum = new JObject();
            if (key != null) sum.Add(key, value);
            sum.Add("cnt", rows.Count());
            sum.Add("amount", rows.Sum(r => (double?)r["dtcal_payment"] ?? 0));
            return sum;
        }

        static JToken Stat(string kind, JObject req)
        {
            List<JObject> rows = Sales((string)req["S1"], (string)req["S2"], (string)req["S3"]);
            string optval = (string)req["S5"];
            switch (kind)
            {
                case "Summary":
                    return new JArray(Sum(rows, null, null));
                case "SaleListCount":
                    return rows.Count;
                case "SaleList":
                    return Page(rows, req["S6"], req["S7"]);
                case "SaleListDetail":
                    return Page(rows.Where(r => string.IsNullOrEmpty(optval) || (string)r["dtcal_id"] == optval).ToList(), req["S6"], req["S7"]);
            }
            string key = StatKeys[kind];
            int width = key == "dtcal_date" ? 10 : int.MaxValue;
            return new JArray(rows.GroupBy(r => Left((string)r[key] ?? "", width)).OrderBy(g => g.Key).Select(g => Sum(g, key, g.Key)));
        }

        /// <summary>One row a month from start_ym to end_ym (yyyyMM): the business number's sales and their VAT.</summary>
        static JArray Vat(string bizNo, string termId, string startYm, string endYm)
        {
            JArray months = new JArray();
            for (DateTime m = DateTime.ParseExact(startYm, "yyyyMM", CultureInfo.InvariantCulture); m <= DateTime.ParseExact(endYm, "yyyyMM", CultureInfo.InvariantCulture); m = m.AddMonths(1))
            {
                string ym = m.ToString("yyyyMM");
                double amount = Get("Sale").Where(r => (string)r["biz_no"] == bizNo && ((string)r["dtcal_date"] ?? "").Replace("-", "").StartsWith(ym))
                                           .Sum(r => (double?)r["dtcal_payment"] ?? 0);
                months.Add(new JObject(new JProperty("biz_no", bizNo), new JProperty("term_id", termId), new JProperty("ym", ym),
                                       new JProperty("amount", amount), new JProperty("vat", Math.Round(amount / 11))));
            }
            return months;
        }

        static string Coupon(byte[] telegram)
        {
            Telegram_Coupon req = new Telegram_Coupon();
            if (!req.SetData(telegram))
            {
                throw new FormatException("not a coupon telegram");
            }
            Telegram_CouponRes res = new Telegram_CouponRes();
            res.MsgSubCode = req.MsgSubCode;
            res.CouponAmt = req.CouponUseAmt;
            res.StatusCode = "000";
            if (req.MsgSubCode == "103")
            {
                res.AdmitNum = req.AdmitNum;
                if (!Coupons.Remove(req.AdmitNum.Trim()))
                {
                    res.StatusCode = "100";
                    res.ErrorMessage = "no such approval";
                }
            }
            else
            {
                res.AdmitNum = Next("CouponAdmitNum").ToString("000000000000");
                Coupons[res.AdmitNum] = req.CouponNum;
            }
            return Convert.ToBase64String(res.GetData());
        }
    }
}
