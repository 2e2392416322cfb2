/*
 * Stand-in for the posws services of part 003 (the compiled proxies in WsCommon/ and WsData/, called by
 * name through Net/WsHelper, Net/WsBase and Net/WsBase2), part of the web service stand-in. It answers
 * with WsPackets (Net/WsPacket.cs) computed from the request: the clock, the next calc id of the sales the
 * Asp2 stand-in holds, and a customer store; any other operation answers a SOAP fault.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using Norvabex.Com.Net;

namespace WebServiceStandIn
{
    [WebService(Name = "WsCommon", Namespace = "http://pos.service.example/posws")]
    public class PosWsCommon
    {
        [WebMethod]
        public string GetSystemDateTime(string authKey)
        {
            return WsPacket.CreatePacket(new[] { new[] { DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") } });
        }

        [WebMethod]
        public long GetMaxCalcID(string authKey, string branchID)
        {
            return Store.NextCalcId(branchID);
        }
    }

    [WebService(Name = "WsData", Namespace = "http://posdata.example/posws")]
    public class PosWsData
    {
        static readonly List<string[]> Customers = new List<string[]>();

        /// <summary>Stores the customer rows (id in the first cell; bOver replaces rows with the same id) and answers the count.</summary>
        [WebMethod]
        public string SetCustomers(string authKey, string customers, bool bOver)
        {
            string[][] rows;
            WsPacket.ParsePacket(customers, out rows);
            lock (Customers)
            {
                if (bOver) Customers.RemoveAll(c => rows.Any(r => r[0] == c[0]));
                Customers.AddRange(rows);
                return WsPacket.CreatePacket(new[] { new[] { Customers.Count.ToString() } });
            }
        }

        [WebMethod]
        public string GetCustomer(string authKey, string custID)
        {
            lock (Customers)
            {
                return WsPacket.CreatePacket(Customers.Where(c => c[0] == custID).ToArray());
            }
        }
    }
}
