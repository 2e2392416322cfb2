/*
 * Tags of the English keypad's command keys (StylePadEnglish gives its keys tags 1 to 14 in
 * caption order: nine letter keys, then SPACE, '-', ',', clear-all and delete).
 */
namespace Norvabex.Com.UI.KeyPad.Common
{
    public enum keyCode
    {
        SPACE = 10,
        HIPEN = 11,
        COMMA = 12,
        CLEAN = 13,
        REMOVE = 14
    }
}
