// Stands in for the maker's WinForms utility library: the splash manager, which opens, updates
// and closes the one splash window.
using System.Windows.Forms;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Owns the splash window. SplashScreen never returns null: with no splash open it returns a
	/// receiver that ignores progress.
	/// </summary>
	public static class SplashManager
	{
		#region Properties
		public static IProgressDialog SplashScreen
		{
			get
			{
				if (s_splash != null) return s_splash;
				return s_noSplash;
			}
		}
		#endregion

		#region Methods
		public static void ShowSplash()
		{
			if (s_splash == null)
			{
				s_splash = new SplashForm();
			}
			s_splash.Show();
			Application.DoEvents();
		}

		public static void UpdatePhase(string phase)
		{
			if (s_splash != null) s_splash.SetPhase(phase);
		}

		public static void HideSplash()
		{
			if (s_splash != null) s_splash.Hide();
		}

		public static void CloseSplash()
		{
			if (s_splash != null)
			{
				s_splash.Close();
				s_splash.Dispose();
				s_splash = null;
			}
		}
		#endregion

		#region NoSplash
		/// <summary>
		/// The receiver handed out while no splash is open.
		/// </summary>
		private class NoSplash : IProgressDialog
		{
			public void ReceiveProgressEvent(object sender, ProgressEventArgs e)
			{
			}
		}
		#endregion

		#region Fields
		private static SplashForm s_splash = null;
		private static IProgressDialog s_noSplash = new NoSplash();
		#endregion
	}
}
