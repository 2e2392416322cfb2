/*
 * Stretches or flattens contrast around mid-grey: a 256-entry table maps each value, then the
 * first three bytes of every four-byte group are replaced through it.
 */
namespace Norvabex.Com.UI.ImageLibrary.Filters
{
    public class ContrastFilter : IFilter
    {
        #region Instance Variables
        private readonly double _contrast;         // ContrastFilter
        #endregion

        public ContrastFilter(int changeInContrast)
        {
            // 50 gives factor 1.5 and 0 leaves values unchanged; 100.0 avoids integer division.
            _contrast = 1 + changeInContrast / 100.0;
        }
        public virtual void Run(KSImage image)
        {
            ChangeContrast(image);
        }
        private void ChangeContrast(KSImage image)
        {
            byte[] cTable = BuildLookupTable();

            byte[] array = image.ByteArray;
            for (int i = 0, len = array.Length; i < len; i += 4)
            {
                array[i] = cTable[array[i]];
                array[i + 1] = cTable[array[i + 1]];
                array[i + 2] = cTable[array[i + 2]];
            }
            image.ByteArray = array;
        }

        protected byte[] BuildLookupTable()
        {
            byte[] cTable = new byte[256];
            for (int i = 0; i < 256; i++)
            {
                // For i = 200 at factor 1.5: 0.784 minus 0.5 is 0.284, times 1.5 is 0.426, plus
                // 0.5 is 0.926, and times 255 rounds to 236; results are clamped to 0 to 255.
                double temp = i / 255.0;
                temp -= 0.5;
                temp *= _contrast;
                temp += 0.5;
                temp = (int)System.Math.Round(temp * 255);
                if (temp < 0)
                {
                    temp = 0;
                }
                else if (temp > 255)
                {
                    temp = 255;
                }
                cTable[i] = (byte)temp;
            }
            return cTable;
        }
    }


}
