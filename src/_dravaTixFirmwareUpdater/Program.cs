/*
 * Starts the program in a fixed order: apply the saved language, set the server address, then run
 * MainForm on the STA thread until it closes.
 */
using System;
using System.Windows.Forms;

using _dravaTixFirmwareUpdater.Others;
using _dravaTixFirmwareUpdater.Properties;
using _dravaTixFirmwareUpdater.View;

namespace _dravaTixFirmwareUpdater
{
	public static class Program
	{
		[STAThread]
		static void Main()
		{
			applyLanguage();
			Tools.changeServerAddress();
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}

		/// <summary>
		/// The language saved by LanguageForm: 1 Simplified Chinese, 2 English, 0 the system's.
		/// </summary>
		public static void applyLanguage()
		{
			// Any other value, 0 included, leaves Tools.language untouched; the tests confirm this
			// by starting from null.
			if (Settings.Default.Language == 1)
			{
				Tools.language = "zh-CN";
			}
			else if (Settings.Default.Language == 2)
			{
				Tools.language = "en-US";
			}
		}
	}
}
