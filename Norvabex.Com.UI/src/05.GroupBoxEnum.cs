/*
 * Choices for vertical text placement and corner rounding in group box drawing.
 */
namespace Norvabex.Com.UI
{
	public enum VerticleTextPosition
	{
		Top,
		Center,
		Botom
	}

	public enum CornerRoundMode
	{
		All,
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
		TOP,
		LEFT,
		RIGHT,
		BOTTOM
	}

}
