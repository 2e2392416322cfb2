/*
 * Turns tables into one string for web-service transfer and back. Cells are joined by FS, every
 * row ends with RS, and the command form puts a header and a GS mark before the rows. ParsePacket
 * relies on that closing RS and drops whatever follows the last one. Values are written as they
 * are, so a cell containing the FS or RS character splits into extra cells or rows when parsed.
 */
using System;
using System.Data;

namespace Norvabex.Com.Net
{
    public static class WsPacket
    {
        /// <summary>
        /// 웹서비스 전송용 패킷구성 - 컬럼구분자, 행구분자, 전문구분자 톨해 packet을 구성한다.
        /// </summary>
        public static readonly char FS = '◈'; // 컬럼구분자
        public static readonly char RS = '◎'; // 행구분자
        public static readonly char GS = '▣'; // 전문구분자

        /// <summary>
        /// packet을 parsing 한다.
        /// </summary>
        /// <param name="packet"></param>
        /// <param name="data"></param>
        public static void ParsePacket(string packet, out  string[][] data)
        {
            if (packet == null)
                packet = "";

            bool hasRow = false;

            // Without any RS, the whole text is one row. An empty or null packet therefore gives
            // one row holding one empty cell, not zero rows.
            if (packet.IndexOf(RS) > -1) 
                hasRow = true;

            if (!hasRow)
            {
                data    = new string[1][];
                data[0] = packet.Split(FS);
            }
            else
            {
                string[] arrRow = packet.Split(RS);
                // The piece after the final RS is dropped: "a◈b◎c◎" splits into "a◈b", "c" and "",
                // giving the two rows [a,b] and [c]; in "a◎b" the trailing b is lost.
                data = new string[arrRow.Length - 1][];
                for (int i = 0; i < arrRow.Length - 1; i++)
                {
                    data[i] = arrRow[i].Split(FS);
                }
            }
        }

        /// <summary>
        /// 웹서비스 전송용 패킷을 만든다.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string CreatePacket(string[][] data)
        {
            if (data == null)
                data = new string[0][];

            string packet = "";
            for (int i = 0; i < data.Length; i++)
            {
                for (int k = 0; k < data[i].Length; k++)
                {
                    packet += data[i][k];
                    // FS goes only between cells, while RS closes every row, so [[a,b],[c]]
                    // becomes "a◈b◎c◎". A null inner row throws NullReferenceException when its
                    // Length is read.
                    if (k < data[i].Length - 1)
                        packet += FS;
                }
                packet += RS;
            }
            return packet;
        }

        /// <summary>
        /// 웹서비스 전송용 패킷을 만든다.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string CreatePacket(DataTable dt)
        {
            if (dt == null)
                dt = new DataTable();

            string packet = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int k = 0; k < dt.Columns.Count; k++)
                {
                    switch (Convert.ToString(dt.Columns[k].DataType))
                    {
                        case "System.Int16":
                        case "System.Int32":
                            packet += Convert.ToString(Util.ToInteger(dt.Rows[i][k]));
                            break;
                        case "System.Int64":
                            packet += Convert.ToString(Util.ToInt64(dt.Rows[i][k]));
                            break;
                        case "System.Single":
                            packet += Convert.ToString(Util.ToSingle(dt.Rows[i][k]));
                            break;
                        case "System.Double":
                        case "System.Decimal":
                            packet += Convert.ToString(Util.ToDouble(dt.Rows[i][k]));
                            break;
                        default:
                            packet += Util.ToString(dt.Rows[i][k]);
                            break;
                    }

                    if (k < dt.Columns.Count - 1)
                        packet += FS;
                }
                packet += RS;
            }
            return packet;
        }

        /// <summary>
        /// 웹서비스 전송용 패킷을 만든다.
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="version"></param>
        /// <param name="conId"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string CreatePacket(string cmd, int version, string conId, DataTable dt)
        {
            // The header carries the row count, or 0 for a null table, whose body is then empty.
            // For example, cmd "A", version 1, conId "X" and two rows give "A◈1◈X◈2▣" followed by
            // both rows, each ending in RS.
            string header = cmd + FS + Util.ToInteger((object)version) + FS + conId + FS +
                            (dt == null ? 0 : dt.Rows.Count);
            string body = CreatePacket(dt);
            return header + GS + body;
        }
    }
}
