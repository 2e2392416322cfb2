/*
 * Stand-in for the PPS print server (printers with Desc "PPS"): a TCP listener on 127.0.0.1 that
 * appends every byte a client sends to one record file and never replies, as the print part never
 * reads a reply. For the log it names each frame (STX "V01" FS command FS port FS POS name FS GS
 * [data GS] ETX) by its command and port.
 *   PrintServer.exe PORT RECORD
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrintServer
{
    static class Program
    {
        static readonly object Lock = new object();

        static void Main(string[] args)
        {
            string record = args[1];
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("PPS stand-in on 127.0.0.1:" + args[0] + ", recording to " + record);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, record)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client, string record)
        {
            byte[] buf = new byte[8192];
            string frames = "";
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                int n;
                while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                {
                    lock (Lock)
                    {
                        using (FileStream f = new FileStream(record, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                        {
                            f.Write(buf, 0, n);
                        }
                    }
                    frames += Encoding.UTF8.GetString(buf, 0, n);
                    int end;
                    while ((end = frames.IndexOf('\x03')) >= 0)
                    {
                        string[] f = frames.Substring(0, end).Split('\x1c');
                        Console.WriteLine(f.Length > 3 ? f[1] + " port " + f[2] + " from " + f[3] + ", " + end + " chars" : "unframed " + end + " chars");
                        frames = frames.Substring(end + 1);
                    }
                }
            }
        }
    }
}
