/*
 * Declares the native calls the application uses: user32 window functions that find an already
 * running instance by its window title and bring it forward, and the C runtime's _control87, which
 * Main calls first to mask floating-point exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace Agilent.TMFramework.Connectivity
{
	internal sealed class Win32ApiWrapper
	{
		/// <summary>
		/// Because _EM_DISABLE_ALL equals this mask, Main passes the same value as both arguments,
		/// so every exception mask bit is set and the argument order does not matter.
		/// </summary>
		internal const UInt32 _MCW_EM = 0x0008001f; 
		internal const UInt32 _EM_DISABLE_ALL = _MCW_EM;

		/// <summary>
		/// Returns 0 when no top-level window has the given title; callers treat any nonzero handle
		/// as another instance running.
		/// </summary>
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		internal static extern int FindWindow(string lpClassName, string lpWindowName);

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		internal static extern int GetLastActivePopup(int hwndOwner);
		
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		internal static extern int BringWindowToTop(int hwnd);
	
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		internal static extern int OpenIcon(int hwnd);

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		internal static extern int IsIconic(int hwnd);

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		internal static extern int ShowWindow(int hwnd, int nCmdShow);
		
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		internal static extern int CloseWindow(int hwnd);

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		internal static extern int DestroyWindow(int hwnd);

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		internal static extern int SetForegroundWindow(int hwnd);
		
		[DllImport("msvcr71.dll", CharSet=CharSet.Auto)]
		internal static extern UInt32 _control87(uint newValue, uint maskValue);

		private Win32ApiWrapper()
		{
		}
	}
}
