using System;
using System.IO;
using System.Reflection;
using Norvabex.Com;
using Norvabex.Com.IO;
using Xunit;

namespace Norvabex.Tests
{
    // Mono opens "COMn" in the current directory, where the serial stand-in links its pty: the tests
    // change the directory of the whole process, so nothing runs beside them.
    [CollectionDefinition("Serial", DisableParallelization = true)]
    public class SerialCollection { }

    [Collection("Serial")]
    public class SerialTests : IDisposable
    {
        private readonly string _oldDir = Environment.CurrentDirectory;
        private readonly string _com = PayStandins.Setting("NORVABEX_SERIAL_COM", "COM91");
        private readonly string _record = PayStandins.Setting("NORVABEX_SERIAL_RECORD", Path.Combine(PayStandins.RunDir, "serial-COM91.bin"));

        public SerialTests()
        {
            // Mono resolves "COMn" in the current directory, so the folder holding the peer's pty
            // link must be current before any port opens.
            Environment.CurrentDirectory = PayStandins.Setting("NORVABEX_SERIAL_DIR", PayStandins.RunDir);
        }

        public void Dispose()
        {
            // Gives the directory back so that tests run later in the process find their files
            // where they expect them.
            Environment.CurrentDirectory = _oldDir;
        }

        /// <summary>
        /// Reads the last count bytes of a recorder file. FileShare.ReadWrite lets it open the file
        /// while the peer still holds it open for writing.
        /// </summary>
        private static byte[] Tail(string path, int count)
        {
            using (FileStream f = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] b = new byte[count];
                f.Seek(-count, SeekOrigin.End);
                f.Read(b, 0, count);
                return b;
            }
        }

        [Fact]
        public void HelperOpensSendsAndReleasesAPort()
        {
            byte[] data = { 0x1B, 0x40, (byte)'O', (byte)'K', 0x0A };
            Assert.True(SerialHelper.Instance.SetPort(_com, SerialDataType.Hex, BaudRate._9600));
            Assert.True(SerialHelper.Instance.IsOpen(_com));
            Assert.True(SerialHelper.Instance.Send(_com, data, data.Length));
            // Gives the peer time to append the bytes before the record is read.
            System.Threading.Thread.Sleep(300);
            Assert.Equal(data, Tail(_record, data.Length));
            SerialHelper.Instance.Release(_com);
            Assert.False(SerialHelper.Instance.IsOpen(_com));
            // Once released, the port is closed, so Send fails instead of reopening it.
            Assert.False(SerialHelper.Instance.Send(_com, data, data.Length));

            Assert.False(SerialHelper.Instance.SetPort("COM90", SerialDataType.Hex, BaudRate._9600));   // no such port
        }

        [Fact]
        public void SendReceiveGetsTheDevicesAnswer()
        {
            // SerialBase is internal to Norvabex.Com.
            Type t = typeof(SerialHelper).Assembly.GetType("Norvabex.Com.IO.SerialBase");
            // Activator needs the NonPublic flag to reach SerialBase's constructor, because the
            // type is internal.
            object port = Activator.CreateInstance(t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { _com }, null);
            object[] open = { BaudRate._4800, DataBit._8, StopBit.One, Paritys.None, "" };
            Assert.True((bool)t.GetMethod("Open").Invoke(port, open), (string)open[4]);
            try
            {
                object[] sr = { new byte[] { 0x10, 0x04, 0x01 }, 3, 2000, null, "" };
                // Invoke writes by-reference arguments back into the array, which is how sr[3]
                // receives the three echoed bytes.
                Assert.Equal(3, t.GetMethod("SendReceive").Invoke(port, sr));
                Assert.Equal(new byte[] { 0x10, 0x04, 0x01 }, (byte[])sr[3]);   // the stand-in echoes
            }
            finally
            {
                t.GetMethod("Close").Invoke(port, null);
            }
        }
    }
}
