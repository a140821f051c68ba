using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using _dravaTixFirmwareUpdater.Data;
using _dravaTixFirmwareUpdater.GamePad;
using _dravaTixFirmwareUpdater.Hid;

namespace _dravaTixFirmwareUpdater.View
{
	/// <summary>
	/// The main window: the home screen, the update prompt in its place when asked for, the
	/// language option, and the device polling that feeds them.
	/// </summary>
	public class MainForm : Form
	{
		public HomeView homeView = new HomeView();
		public UpdatePrompt updatePrompt = new UpdatePrompt();
		LanguageOption languageOption = new LanguageOption();
		LanguageEditPanel languageEditPanel = new LanguageEditPanel();
		Timer pollTimer = new Timer();

		// The listed devices, one a PID, and the PIDs that the polls have reported in this round.
		Dictionary<ushort, GamePadDetailsBase> listed = new Dictionary<ushort, GamePadDetailsBase>();
		HashSet<ushort> reported = new HashSet<ushort>();
		int pollStep = 0;

		public MainForm()
		{
			Text = "dravaTix Firmware Updater";
			ClientSize = updatePrompt.Size;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;

			homeView.m_delegate = new HomeView.UpdateClick(showUpdatePrompt);
			updatePrompt.Visible = false;
			updatePrompt.findbootDelegate = new UpdatePrompt.FindBootDelegate(bootFound);

			languageOption.Size = new Size(120, 30);
			languageOption.Location = new Point(ClientSize.Width - languageOption.Width - 10, 10);
			languageOption.languageOptionClickDelegate = new LanguageOption.LanguageOptionClickDelegate(showLanguageEditPanel);
			languageEditPanel.Size = new Size(120, 70);
			languageEditPanel.Location = new Point(languageOption.Left, languageOption.Bottom);
			languageEditPanel.Visible = false;

			Controls.Add(languageEditPanel);
			Controls.Add(languageOption);
			Controls.Add(updatePrompt);
			Controls.Add(homeView);

			// One HID exchange a tick, so none starts while another runs: the round's end and
			// DS4, then XInput, then a tick for XInput's rumble to finish.
			pollTimer.Interval = 1000;
			pollTimer.Tick += new EventHandler(PollTimer_Tick);
			pollTimer.Start();
			FormClosed += new FormClosedEventHandler((sender, e) => pollTimer.Stop());
		}

		void showLanguageEditPanel()
		{
			languageEditPanel.Visible = true;
			languageEditPanel.BringToFront();
		}

		void showUpdatePrompt(GamePadDetailsBase gamepad)
		{
			updatePrompt.GamePad = gamepad;
			homeView.Visible = false;
			updatePrompt.Visible = true;
		}

		void showHome()
		{
			updatePrompt.Visible = false;
			homeView.Visible = true;
		}

		/// <summary>
		/// The model found in update mode takes the place of the listed device.
		/// </summary>
		void bootFound(GamePadDetailsBase gamepad)
		{
			removeDevice(updatePrompt.GamePad);
			addDevice(gamepad);
			showHome();
		}

		void addDevice(GamePadDetailsBase gamepad)
		{
			if (!listed.ContainsKey(gamepad.pid()))
			{
				listed.Add(gamepad.pid(), gamepad);
				homeView.addGamePad(gamepad);
			}
			Const.isHasDevices = listed.Count > 1;
		}

		void removeDevice(GamePadDetailsBase gamepad)
		{
			listed.Remove(gamepad.pid());
			homeView.removeGamePad(gamepad);
			Const.isHasDevices = listed.Count > 1;
		}

		/// <summary>
		/// The polls call back on their own threads; the device is handed to the UI thread.
		/// </summary>
		void deviceFound(GamePadDetailsBase gamepad)
		{
			if (IsHandleCreated && !IsDisposed)
			{
				BeginInvoke(new MethodInvoker(() =>
				{
					reported.Add(gamepad.pid());
					addDevice(gamepad);
				}));
			}
		}

		/// <summary>
		/// Removes the devices that no poll reported in the round, unless one is in update mode.
		/// </summary>
		void endRound()
		{
			List<GamePadDetailsBase> gone = listed.Values.Where(device => !reported.Contains(device.pid())).ToList();
			reported.Clear();
			if (gone.Count > 0 && !Boot.findBootUpdate())
			{
				foreach (GamePadDetailsBase device in gone)
				{
					removeDevice(device);
				}
			}
			if (updatePrompt.Visible)
			{
				updatePrompt.findBoot();
			}
			if (listed.Count == 0)
			{
				showHome();
			}
		}

		void PollTimer_Tick(object sender, EventArgs e)
		{
			if (pollStep == 0)
			{
				endRound();
				DS4.findDS4AndVersion(new FindedDS4GamePadDelegate(deviceFound));
			}
			else if (pollStep == 1)
			{
				Xinput.findXinputAndVersion(new Xinput.FindedXinputGamePadDelegate(deviceFound));
			}
			pollStep = (pollStep + 1) % 3;
		}
	}
}
