/*
 * Checks that SettingsConstants.InitializeSettings gives defaults only to keys that hold no value,
 * and that a value written with SaveSettings is read back by a new SettingsManager after
 * LoadSettings and survives initializing again.
 */
using System;
using System.IO;
using Agilent.TMFramework.InternalUtils.WinForms;
using NUnit.Framework;

namespace Agilent.TMFramework.Connectivity.Tests
{
	/// <summary>
	/// SettingsConstants registers each default only where nothing is stored, and the stored
	/// values come back after a save and a load.
	/// </summary>
	[TestFixture]
	public class SettingsTests
	{
		[Test]
		public void DefaultsFillOnlyMissingValuesAndSurviveSaveAndLoad()
		{
			SettingsManager settings = new SettingsManager();
			settings.UserSettings.LoadSettings();
			settings.UserSettings.SetValue(SettingsConstants.UserSetting_ApplicationX, "100");
			// ApplicationX is set before the defaults are registered. It staying at 100 while Y
			// and Width take their defaults shows that stored keys are skipped.
			SettingsConstants.InitializeSettings(settings);

			Assert.AreEqual("100", settings.UserSettings.GetValue(SettingsConstants.UserSetting_ApplicationX));
			Assert.AreEqual("0", settings.UserSettings.GetValue(SettingsConstants.UserSetting_ApplicationY));
			Assert.AreEqual("800", settings.UserSettings.GetValue(SettingsConstants.UserSetting_ApplicationWidth));
			Assert.AreEqual("true", settings.UserSettings.GetValue(SettingsConstants.UserSetting_ShowWelcomeWindow));

			settings.UserSettings.SetValue(SettingsConstants.UserSetting_ShowWelcomeWindow, "False");
			settings.UserSettings.SaveSettings();

			SettingsManager reloaded = new SettingsManager();
			reloaded.UserSettings.LoadSettings();
			// Initializing after the load must keep the saved "False" rather than put the default
			// "true" back.
			SettingsConstants.InitializeSettings(reloaded);
			Assert.AreEqual("False", reloaded.UserSettings.GetValue(SettingsConstants.UserSetting_ShowWelcomeWindow));
			Assert.AreEqual("100", reloaded.UserSettings.GetValue(SettingsConstants.UserSetting_ApplicationX));
		}
	}
}
