/*
 * A plain value bundle describing one piece of text to draw: content, position, alignment, colour,
 * style, font and style backcolour.
 */
using System.Windows.Forms;
using System.Drawing;


namespace Norvabex.Com.UI
{
	public struct KSTextData
	{
		public string text{get;set;}
		public Point detailLoc{get;set;}
		public ContentAlignment textAlign{get;set;}
		public Color textColor{get;set;}
		public TextStylesEnum textStyle{get;set;}
		public Font font{get;set;}
						
		public Color textStyleBackColor{get;set;}
	}
}
