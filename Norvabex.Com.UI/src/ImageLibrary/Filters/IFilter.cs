/*
 * Contract for an image filter that runs over a KSImage.
 */
namespace Norvabex.Com.UI.ImageLibrary.Filters
{
    public interface IFilter
    {
		void Run(KSImage image);
    }
}
