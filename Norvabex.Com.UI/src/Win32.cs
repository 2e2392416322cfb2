/*
 * Native calls for window theming, releasing mouse capture and sending window messages.
 */
using System;
using System.Runtime.InteropServices;

namespace Norvabex.Com.UI
{
	internal static class Win32
	{
		[DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
		public static extern IntPtr SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);

		[DllImport("user32", CharSet = CharSet.Auto)]
		public static extern bool ReleaseCapture();
		[DllImport("user32", CharSet = CharSet.Auto)]
		public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

		/// <summary>
		/// Sending WM_NCLBUTTONDOWN with HT_CAPTION after ReleaseCapture makes Windows drag the
		/// window as if its caption were pressed.
		/// </summary>
		public const int WM_NCLBUTTONDOWN = 0x00A1;
		public const int HT_CAPTION = 0x0002;
	
	}
	
}
