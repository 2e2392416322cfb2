/*
 * Single-letter codes for the text styles bold, wide, tall and underline.
 */
namespace Norvabex.Com.Print{
    public static class CharAttribConst{
        public const string Bold ="b";       //진하게
        public const string Width="w";       //가로확장.
        public const string Height="h";      //세로확장        
        public const string Underline="u";   //밑줄
    }
}
