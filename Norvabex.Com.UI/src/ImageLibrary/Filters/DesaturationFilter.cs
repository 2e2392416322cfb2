/*
 * Turns an image to grayscale in place by setting every pixel to its weighted brightness.
 */
namespace Norvabex.Com.UI.ImageLibrary.Filters
{
    /// <summary>
    /// 영상을 흑백으로 변환한다.
    /// </summary>
    public class DesaturationFilter : IFilter
    {
        #region IFilter 멤버
        /// <summary>
        /// 해당 필터를 입력된 자료에 적용한다.
        /// </summary>
        /// <param name="image">적용할 자료</param>
        public void Run(KSImage image)
        {
            DesaturateImage(image);
        }

        #endregion

        private static void DesaturateImage(KSImage image)
        {
            byte[] g = image.ByteArray;
            // Steps four bytes per pixel and treats index+2 as red; the fourth byte is left as is.
            // For example, red 200 with the others at 0 gives 59.8, which is truncated to 59.
            for (int index = 0, length = g.Length; index < length; index += 4)
            {
                g[index] = g[index + 1] = g[index + 2] =
                  (byte)(0.299 * g[index + 2] + 0.587 * g[index + 1] + 0.114 * g[index]);
            }
            image.ByteArray = g;
        }

    }
}
