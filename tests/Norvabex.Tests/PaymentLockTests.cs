/*
 * Checks that SysaroLock.RSA_Decrypt reports a five-byte file as a decoding error without touching
 * the output text, and reports a missing path as keyFileNoExist.
 */
using System.IO;
using Norvabex.Com;
using Xunit;

namespace Norvabex.Tests
{
    public class PaymentLockTests
    {
        [Fact]
        public void KeyFileIsRefusedWithoutAKey()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[] { 0x4B, 0x53, 0x01, 0x02, 0x03 });
            try
            {
                string text = "unchanged";
                Assert.Equal(KeyfileStatusEnum.keyFileDecodingError, new SysaroLock().RSA_Decrypt(path, ref text));
                Assert.Equal("unchanged", text);
                Assert.Equal(KeyfileStatusEnum.keyFileNoExist, new SysaroLock().RSA_Decrypt(path + ".none", ref text));
            }
            finally
            {
                // Deleted in finally so a failing assertion leaves no temporary file.
                File.Delete(path);
            }
        }
    }
}
