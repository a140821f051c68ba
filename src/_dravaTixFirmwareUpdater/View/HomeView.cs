/*
 * Home screen of the updater. While no device is listed it shows a USB-connect prompt with a
 * looping arrow animation; once addGamePad supplies a device it shows a device list and an update
 * button instead. The owner keeps the list current through addGamePad and removeGamePad, and each
 * call rebuilds the labels and tip text through refreshGamePadUI. Pressing the button passes the
 * first listed device to m_delegate unless Const.isHasDevices is set. A System.Timers.Timer drives
 * the arrow animation from a pool thread and marshals each image change onto the UI thread.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using System.Drawing;

using System.Timers;

using _dravaTixFirmwareUpdater.GamePad;
using _dravaTixFirmwareUpdater.Others;
using _dravaTixFirmwareUpdater.Data;

namespace _dravaTixFirmwareUpdater.View
{
	public class HomeView : UserControl
	{
		public delegate void UpdateClick(GamePadDetailsBase gamepad);

		/// <summary>
		/// Receives the device to update; it is invoked without a null check, so the owner must
		/// assign it before the button can be pressed.
		/// </summary>
		public UpdateClick m_delegate;

		/// <summary>
		/// Devices in arrival order; index 0 alone decides the tip text and is the device handed on
		/// for update.
		/// </summary>
		List<GamePadDetailsBase> gamePads = new List<GamePadDetailsBase>();
		private SHButton updateButton;
		Panel gamepadConnectedPanel = new Panel();
		int gamepadConnectedPanel_height = 150;

		Label gamepadAndRRtispLog = new Label();

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label promptUSB;
		private System.Windows.Forms.Panel USBConnent;
		private System.Windows.Forms.FlowLayoutPanel USBflowLayoutPanel;
		private System.Windows.Forms.FlowLayoutPanel arrow01;
		private System.Windows.Forms.FlowLayoutPanel arrow02;
		private System.Windows.Forms.FlowLayoutPanel arrow03;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;

		public HomeView()
		{
			InitializeComponent();
			initButton();
			usbAnimationTime();

			initGamepadConnectedPanel();
			// Runs while the list is still empty, so the view starts in the USB-prompt state.
			refreshGamePadUI();

			promptUSB.Text = S_Strings.promptUSB();

			initGamepadAndRRtispLog();
		}

		void initGamepadAndRRtispLog()
		{
			gamepadAndRRtispLog.Width  = this.Width;
			gamepadAndRRtispLog.Height = 45;
			// Sits 20 px above the bottom edge, using the size the designer resources gave the
			// control at construction.
			gamepadAndRRtispLog.Location  = new System.Drawing.Point(0, this.Height - gamepadAndRRtispLog.Height -20);
			gamepadAndRRtispLog.ForeColor = System.Drawing.Color.Red;
			gamepadAndRRtispLog.Font      = Tools.getEnglishFont(11);
			gamepadAndRRtispLog.TextAlign = ContentAlignment.MiddleCenter;
			gamepadAndRRtispLog.Text  = "* 若手柄未升级，建议接收器升级成功后，拔掉接收器，用USB连接手柄";
			this.Controls.Add(gamepadAndRRtispLog);
			// Stays hidden until refreshGamePadUI matches a device type, which replaces the text
			// before showing it.
			gamepadAndRRtispLog.Visible = false;
		}

		void initGamepadConnectedPanel()
		{
			int width  = this.Width;
			int height = gamepadConnectedPanel_height;
			// The panel's top is Height - 150 - 75; for a Height of 400 that gives 175.
			int x      = 0;
			int y      = this.Height - height;
			gamepadConnectedPanel.Width  = width;
			gamepadConnectedPanel.Height = height;
			gamepadConnectedPanel.Location  = new System.Drawing.Point(x, y - 75);
			this.Controls.Add(gamepadConnectedPanel);
		}

		public void addGamePad(GamePadDetailsBase gamepad)
		{
			gamePads.Add(gamepad);
			refreshGamePadUI();

		}

		public void removeGamePad(GamePadDetailsBase gamepad)
		{
			Console.WriteLine("removeGamePad");
			// Removing a device that is not listed changes nothing, but the UI is still rebuilt.
			if(gamePads.Contains(gamepad))
			{
				gamePads.Remove(gamepad);
			}
			refreshGamePadUI();
		}

		void refreshGamePadUI()
		{
			if(gamePads.Count == 0)
			{
				isUSBConnect(false);
				gamepadAndRRtispLog.Visible = false;
			}
			else
			{
				isUSBConnect(true);

				Console.WriteLine("gamePads[0].pid(): " + gamePads[0].pid().ToString());
				// Standard and pro gamepads get one tip, the two RBP types get the other, and any
				// other type hides the label.
				if(gamePads[0].type() == DeviceType.DeviceType_GamePad_Standard || gamePads[0].type() == DeviceType.DeviceType_GamePad_Pro)
				{
					gamepadAndRRtispLog.Visible = true;
					gamepadAndRRtispLog.Text    = S_Strings.gamepadTispRRUpdate();
				}
				else if(gamePads[0].type() == DeviceType.DeviceType_RBP_LITE
					||gamePads[0].type() == DeviceType.DeviceType_RBP_KEYBOARD)
				{
					gamepadAndRRtispLog.Visible = true;
					gamepadAndRRtispLog.Text    = S_Strings.rrTispGamepadUpdate();
				}
				else
				{
					gamepadAndRRtispLog.Visible = false;
				}
			}

			// Disposing a control detaches it from its parent, so walking backwards keeps the
			// remaining indices valid; Clear then empties whatever is left.
			for (int i = gamepadConnectedPanel.Controls.Count - 1; i >= 0; i--)
			{
				gamepadConnectedPanel.Controls[i].Dispose();
			}
			gamepadConnectedPanel.Controls.Clear();
			for (int i = 0; i < gamePads.Count; i++)
			{
				GamePadDetailsBase device = gamePads[i];
				Label label = new Label();
				label.Font = Tools.getEnglishFont(12);
				label.Width  = gamepadConnectedPanel.Width; 
				label.Height = gamepadConnectedPanel_height / 4;
				// Rows are 150 / 4 = 37 px tall, so device i sits at y = 37 * i.
				label.Location  = new Point(0, i * label.Height);

				// Example: Version 1.5 with Beta 2 gives "name V1.50 Beta 2"; a Version of 0 shows
				// the name alone and drops any beta suffix.
				string surfixText = device.Beta == 0 ? "" : " Beta " + device.Beta; 
				if(device.Version == 0)
				{
					label.Text = device.name();
				}
				else
				{
					label.Text = device.name() + " V" + device.Version.ToString("#0.00") + surfixText;
				}
				label.TextAlign = ContentAlignment.MiddleCenter;
				gamepadConnectedPanel.Controls.Add(label);
			}
		}

		/// <summary>
		/// False shows the prompt and USB art; true shows the update button and device list.
		/// </summary>
		private void isUSBConnect(bool b)
		{
			if(b)
			{
				USBConnent.Visible = false;
				promptUSB.Visible = false;
				updateButton.Visible = true;
				gamepadConnectedPanel.Visible = true;
			}
			else
			{
				USBConnent.Visible = true;
				promptUSB.Visible = true;
				updateButton.Visible = false;
				gamepadConnectedPanel.Visible = false;
			}
		}

		void initButton()
		{
			updateButton = new SHButton();
			updateButton.imageView.Image =  Properties.Resources.update_button_normal;

			updateButton.imageNormal = Properties.Resources.update_button_normal;
			updateButton.imageHighlight = Properties.Resources.update_button_highlight;
			if(Tools.IsChineseSimple())
			{
				updateButton.title.Text = "固件更新";
				updateButton.setTitleFont(new Font("微软雅黑", 13, FontStyle.Regular));
			}
			else
			{
				updateButton.title.Text     = "Firmware Update";
				updateButton.setTitleFont(new Font("Arial", 13, FontStyle.Regular));
			}
			// Gray title normally, green when highlighted.
			updateButton.titleNormalColor    = Color.FromArgb(0XFF, 0x8B, 0x8B, 0x8B);
			updateButton.title.ForeColor     = Color.FromArgb(0XFF, 0x8B, 0x8B, 0x8B);
			updateButton.titleHighlightColor = Color.FromArgb(0XFF, 0x5A, 0xB2, 0x1F);

			if(Tools.IsChineseSimple())
			{
				// The horizontal position depends on the UI language; the Chinese title sits 32 px
				// further right.
				updateButton.Location = new System.Drawing.Point(357, 220);
			}
			else
			{
				updateButton.Location = new System.Drawing.Point(325, 220);
			}
			updateButton.autoLayout();

			updateButton.SHButtonClickDelegate = new SHButton.SHButtonDelegate(buttonClickDelegate);
			this.Controls.Add(updateButton);
		}

		void buttonClickDelegate()
		{
			// When Const.isHasDevices is set, the update is blocked and only a message is shown.
			if(Const.isHasDevices)
			{
				MessageBox.Show(S_Strings.firmwareS2());
				return;
			}
			firmwareUpdate();
		}

		void firmwareUpdate()
		{
			// With no device listed nothing happens, so m_delegate never receives a missing device
			// from here.
			if(gamePads.Count == 0)
			{
				return;
			}
			m_delegate(gamePads[0]);
		}

		void firmwareUpdate_button_Click(object sender, EventArgs e)
		{
			firmwareUpdate();
		}

		Image usbImage1;
		Image usbImage2;
		Image usbImage3;
		System.Timers.Timer aTimer;
		void usbAnimationTime()
		{
			 // Keeps the designer-assigned arrow images and blanks the panels, so each animation
			 // cycle starts empty.
			 usbImage1 = arrow01.BackgroundImage;
			 usbImage2 = arrow02.BackgroundImage;
			 usbImage3 = arrow03.BackgroundImage;
			arrow01.BackgroundImage = null;
			arrow02.BackgroundImage = null;
			arrow03.BackgroundImage = null;

			// Fires every 1800 ms; a tick spends about 1500 ms in its three sleeps, so ticks
			// normally do not overlap.
			aTimer = new System.Timers.Timer(1800);
			aTimer.Elapsed += usbAnimation;
			aTimer.AutoReset = true;
			aTimer.Enabled = true;
			aTimer.Start();
		}

		private void usbAnimation(Object source, ElapsedEventArgs e)
		{
			// Elapsed runs on a pool thread and can fire after disposal, so late ticks stop here.
			if(this.IsDisposed)
			{
				return;
			}

			// Invoke needs a window handle, so the tick spins until the control has one.
			do 
			{} 
			while (!this.IsHandleCreated);


			// Lights arrow03, then arrow02, then arrow01, 500 ms apart, and then clears all three
			// in a single UI-thread call.
			arrow03.Invoke( 
						(MethodInvoker)delegate
						{
							arrow03.BackgroundImage = usbImage3;
						});
			System.Threading.Thread.Sleep(500);

			arrow02.Invoke( 
						(MethodInvoker)delegate
						{
							arrow02.BackgroundImage = usbImage2;
						});
			System.Threading.Thread.Sleep(500);
			arrow01.Invoke( 
						(MethodInvoker)delegate
						{
							arrow01.BackgroundImage = usbImage1;
						});
			System.Threading.Thread.Sleep(500);
			arrow01.Invoke( 
						(MethodInvoker)delegate
						{
							arrow01.BackgroundImage = null;
							arrow02.BackgroundImage = null;
							arrow03.BackgroundImage = null;
						});
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				// Stops further animation ticks; aTimer is always created in the constructor.
				aTimer.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeView));
			this.promptUSB = new System.Windows.Forms.Label();
			this.USBConnent = new System.Windows.Forms.Panel();
			this.USBflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.arrow01 = new System.Windows.Forms.FlowLayoutPanel();
			this.arrow02 = new System.Windows.Forms.FlowLayoutPanel();
			this.arrow03 = new System.Windows.Forms.FlowLayoutPanel();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.USBConnent.SuspendLayout();
			this.USBflowLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// promptUSB
			// 
			resources.ApplyResources(this.promptUSB, "promptUSB");
			this.promptUSB.Name = "promptUSB";
			// 
			// USBConnent
			// 
			this.USBConnent.Controls.Add(this.USBflowLayoutPanel);
			this.USBConnent.Controls.Add(this.flowLayoutPanel2);
			resources.ApplyResources(this.USBConnent, "USBConnent");
			this.USBConnent.Name = "USBConnent";
			// 
			// USBflowLayoutPanel
			// 
			this.USBflowLayoutPanel.Controls.Add(this.arrow01);
			this.USBflowLayoutPanel.Controls.Add(this.arrow02);
			this.USBflowLayoutPanel.Controls.Add(this.arrow03);
			resources.ApplyResources(this.USBflowLayoutPanel, "USBflowLayoutPanel");
			this.USBflowLayoutPanel.Name = "USBflowLayoutPanel";
			// 
			// arrow01
			// 
			this.arrow01.BackgroundImage = Properties.Resources.arrow01;
			resources.ApplyResources(this.arrow01, "arrow01");
			this.arrow01.Name = "arrow01";
			// 
			// arrow02
			// 
			this.arrow02.BackgroundImage = Properties.Resources.arrow02;
			resources.ApplyResources(this.arrow02, "arrow02");
			this.arrow02.Name = "arrow02";
			// 
			// arrow03
			// 
			this.arrow03.BackgroundImage = Properties.Resources.arrow03;
			resources.ApplyResources(this.arrow03, "arrow03");
			this.arrow03.Name = "arrow03";
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.BackgroundImage = Properties.Resources.usb;
			resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			// 
			// HomeView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.USBConnent);
			this.Controls.Add(this.promptUSB);
			this.Name = "HomeView";
			this.USBConnent.ResumeLayout(false);
			this.USBflowLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
