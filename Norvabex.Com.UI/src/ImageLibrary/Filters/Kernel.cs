/*
 * Holds filter weights as a flat float array with a width and height, and hands out copies of
 * them.
 */
using System;

namespace Norvabex.Com.UI.ImageLibrary.Filters
{
    public class Kernel
    {
        public float[] Data
        {
            get;
            set;
        }

        public int Width
        {
            get;
            set;
        }

        public int Height
        {
            get;
            set;
        }

        public Kernel(int width, int height, float[] data)
        {
            // Longer arrays are accepted: a 3 by 3 kernel needs at least 9 values, so 8 throws.
            if (data.Length < width * height)
            {
                throw new ArgumentException("Array should not be smaller than width*height");
            }
            Data = data;
            Width = width;
            Height = height;
        }

        public float[] GetKernel()
        {
            // Returns a full copy of Data, so edits to it leave the kernel unchanged.
            float[] array = new float[Data.Length];
            Array.Copy(Data, 0, array, 0, Data.Length);
            return array;
        }
    }
}
