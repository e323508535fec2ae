using System;
using Agilent.TMFramework.InternalUtils.WinForms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The services that the window, the controller, the views and the dialogs share: settings,
	/// help and the undo stack.
	/// </summary>
	public class ApplicationServices
	{
		public ApplicationServices()
		{
			m_settingsManager = new SettingsManager();
			m_helpWrapper = new HelpWrapper();
			m_undoStack = new UndoStack();
		}

		public SettingsManager SettingsManager
		{
			get {return m_settingsManager;}
		}

		public HelpWrapper HelpWrapper
		{
			get {return m_helpWrapper;}
		}

		public UndoStack UndoStack
		{
			get {return m_undoStack;}
		}

		private SettingsManager m_settingsManager;
		private HelpWrapper m_helpWrapper;
		private UndoStack m_undoStack;
	}
}
