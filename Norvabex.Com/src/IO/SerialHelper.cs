/*
 * Keeps one open SerialBase per port name for callers outside this assembly (the print part):
 * SetPort opens a port once with 8 data bits, one stop bit and no parity, Send writes to it,
 * Release closes it and forgets it.
 */
using System;
using System.Collections.Generic;

namespace Norvabex.Com.IO
{
    public class SerialHelper
    {
        /// <summary>
        /// One shared instance serves the whole process, and every member locks _ports, so calls
        /// from different threads run one at a time on any port.
        /// </summary>
        private static readonly SerialHelper _instance = new SerialHelper();
        /// <summary>
        /// Keyed without regard to case, so "COM1" and "com1" name the same SerialBase.
        /// </summary>
        private readonly Dictionary<string, SerialBase> _ports = new Dictionary<string, SerialBase>(StringComparer.OrdinalIgnoreCase);

        public static SerialHelper Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Reuses the SerialBase already stored for the port, sets its DataType and opens it at the
        /// given baud rate. If opening fails, the entry is dropped, so a later Send on that port
        /// returns false until SetPort succeeds.
        /// </summary>
        public bool SetPort(string port, SerialDataType dataType, BaudRate baudRate)
        {
            lock (_ports)
            {
                SerialBase serial;
                if (!_ports.TryGetValue(port, out serial))
                {
                    serial = new SerialBase(port);
                    _ports.Add(port, serial);
                }
                serial.DataType = dataType;

                string errMsg = "";
                if (serial.Open(baudRate, DataBit._8, StopBit.One, Paritys.None, ref errMsg))
                {
                    return true;
                }
                _ports.Remove(port);
                return false;
            }
        }

        public bool IsOpen(string port)
        {
            lock (_ports)
            {
                SerialBase serial;
                return _ports.TryGetValue(port, out serial) && serial.IsOpen;
            }
        }

        /// <summary>
        /// Returns false for a port that SetPort never opened or has dropped, and also when writing
        /// fails; the error text is not kept.
        /// </summary>
        public bool Send(string port, byte[] data, int len)
        {
            lock (_ports)
            {
                SerialBase serial;
                string errMsg = "";
                return _ports.TryGetValue(port, out serial) && serial.Send(data, len, ref errMsg);
            }
        }

        /// <summary>
        /// A port that was never set up is ignored.
        /// </summary>
        public void Release(string port)
        {
            lock (_ports)
            {
                SerialBase serial;
                if (_ports.TryGetValue(port, out serial))
                {
                    serial.Close();
                    _ports.Remove(port);
                }
            }
        }
    }
}
