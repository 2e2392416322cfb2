/*
 * Obsolete thumbnail resize modes: fit inside the given width and height, fit the longest side and
 * pad the rest with the background colour, or fit and crop the excess.
 */
using System;
using System.Windows.Forms;

namespace Norvabex.Com.UI.ImageLibrary
{
	[Obsolete("ThumbnailMethod is deprecated, use Scale(ScalingBase scaleEngine) instead.")]
	public enum ThumbnailMethod { /// <summary>
		/// Resize the image to fit the supplied width and height parameters.
		/// </summary>
		Fit, 
		/// <summary>
		/// Resize the image to fit the lonest side of the the supplied width and height parameters and
		/// pad the shorter side with the background color.
		/// </summary>
		Pad, 
		/// <summary>
		/// Resize the image to fit the longest side of the supplied width and height parameters and
		/// crop the shorter side to adjust dimension to fit.
		/// </summary>
		Crop
	}
}
