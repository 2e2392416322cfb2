/*
 * Holds the byte chunks for one receipt section, with the section fixed when the buffer is
 * created.
 */
using System.Collections.Generic;

namespace Norvabex.Com.Print
{
    /// <summary>
    /// 출력 영역별 버퍼
    /// </summary>
    internal class PrintBuffer : List<byte[]>
    {
        private PrintPartitionEnum _prtPart;

        public PrintBuffer(PrintPartitionEnum prtPart)
        {
            this._prtPart = prtPart;
        }
    }
}
