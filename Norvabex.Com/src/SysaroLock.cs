/*
 * Reads a key file and decrypts its contents through the native rs_Decrypt routine. It returns a
 * KeyfileStatusEnum and passes the plain text back through rtnData, which is changed only on
 * success.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Norvabex.Com
{
    public class SysaroLock
    {
        /// <summary>
        /// SYSAROLock.dll must be loadable at run time. If it cannot be found, the first call
        /// raises DllNotFoundException.
        /// </summary>
        [DllImport("SYSAROLock.dll", CharSet = CharSet.Auto)]
        static extern int rs_Decrypt(Byte[] DecDataString, int Declen, Byte[] tgt);

        private readonly int BUFFER_SIZE = 1024;

        public KeyfileStatusEnum RSA_Decrypt(string fPath, ref string rtnData)
        {
            int nread;
            byte[] buf = new byte[BUFFER_SIZE];
            buf.Initialize();

            if (!File.Exists(fPath))
                return KeyfileStatusEnum.keyFileNoExist;

            using (FileStream KeyFile = new FileStream(fPath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // A single Read of at most 1024 bytes, so only the start of a larger file reaches
                // the decrypt step.
                nread = KeyFile.Read(buf, 0, BUFFER_SIZE);
            }

            if (nread > 0)
            {
                // The native routine writes plain text into this 1024-byte buffer and returns its
                // length. A length of zero or less means decoding failed.
                byte[] plainDatao = new byte[BUFFER_SIZE];
                plainDatao.Initialize();

                int len = rs_Decrypt(buf, nread, plainDatao);
                if (len > 0)
                {
                    // Encoding.Default decodes with the system ANSI code page.
                    rtnData = Encoding.Default.GetString(plainDatao, 0, len);
                    return KeyfileStatusEnum.keyFileOk;
                }
                else
                    return KeyfileStatusEnum.keyFileDecodingError;
            }
            else
                return KeyfileStatusEnum.keyFileOpenError;
        }
    }
}
