/*
 * Tests UpdatePrompt and HomeView as bare controls, without MainForm. It covers the prompt's text
 * and model for a given entry, findBoot's choice between the V1 and V2 entry from the attached
 * device's board number, and the home list's rows and receiver tips. xUnit builds a new instance
 * per test, so the constructor sets English before every one.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _dravaTixFirmwareUpdater.GamePad;
using _dravaTixFirmwareUpdater.Others;
using _dravaTixFirmwareUpdater.View;
using Xunit;

namespace _dravaTixFirmwareUpdater.Tests
{
    public class ViewTests
    {
        public ViewTests()
        {
            Tools.language = "en-US";
        }

        static UpdatePrompt Prompt(GamePadDetailsBase gamepad)
        {
            UpdatePrompt prompt = new UpdatePrompt();
            // Reading Handle creates the window handle before GamePad is assigned.
            IntPtr handle = prompt.Handle;
            prompt.GamePad = gamepad;
            return prompt;
        }

        [Theory]
        [InlineData(typeof(N30N302), 200, typeof(N302))]
        [InlineData(typeof(N30N302), 100, typeof(N30))]
        [InlineData(typeof(SN30SN302), 200, typeof(SN30V2))]
        [InlineData(typeof(SN30SN302), 100, typeof(SN30))]
        public void FindBootHandsOverTheModelThatTheBoardTypeNames(Type listed, int board, Type expected)
        {
            UpdatePrompt prompt = Prompt((GamePadDetailsBase)Activator.CreateInstance(listed));
            GamePadDetailsBase handedOver = null;
            prompt.findbootDelegate = gamepad => handedOver = gamepad;
            // The 2DC8:5750 interface is the one findBoot treats as update mode; the model ID AB12
            // stays the same for both boards.
            Devices.Attach("2DC8:5750 AB12 150 2 0 " + board);

            prompt.findBoot();

            Assert.IsType(expected, handedOver);
            Assert.False(prompt.Visible);
        }

        [Fact]
        public void FindBootWaitsWhileNoDeviceIsInUpdateMode()
        {
            UpdatePrompt prompt = Prompt(new N30N302());
            // Assert.True(false) fails the test if findBoot hands anything over.
            prompt.findbootDelegate = gamepad => Assert.True(false, "no device is in update mode");
            Devices.Attach("054C:05C4 AB12 150 2 0 200");

            prompt.findBoot();

            Assert.True(prompt.Visible);
        }

        [Fact]
        public void ThePromptShowsTheStepsForTheDevicesType()
        {
            UpdatePrompt prompt = Prompt(new N30N302());

            Assert.Equal(new[] { S_Strings.zero21(), S_Strings.zero22(), S_Strings.zero23() }, Devices.Texts(prompt));
            Assert.StartsWith("1. Hold L1 + R1 + START", Devices.Texts(Prompt(new PlayStationModkit()))[0]);
        }

        [Fact]
        public void ACarryRRDeviceIsReplacedByItsReceiver()
        {
            UltimateC24G gamepad = new UltimateC24G();
            gamepad.isCarryRR = true;

            UpdatePrompt prompt = Prompt(gamepad);

            // Once isCarryRR is set, reading GamePad back gives the receiver entry, not the object
            // that was assigned.
            Assert.IsType<UltimateYoungRR>(prompt.GamePad);
            // Only the first step line has text for the receiver; the other two are empty.
            Assert.Equal(new[] { S_Strings.arcadeStick_RR1(), "", "" }, Devices.Texts(prompt));
        }

        [Fact]
        public void HomeViewListsTheDevicesAndTheReceiverTip()
        {
            HomeView home = new HomeView();
            IntPtr handle = home.Handle;
            N30N302 pad = new N30N302();
            pad.Version = 1.5f;
            pad.Beta = 2;
            IDLEJLUltimate24G ultimate = new IDLEJLUltimate24G();

            home.addGamePad(pad);
            home.addGamePad(ultimate);
            // "Firmware Update" is the title row. The Version 1.5 and Beta 2 set above show as
            // "V1.50 Beta 2", while the Ultimate, with no version set, shows its name alone.
            Assert.Equal(new[] { "Firmware Update", "dravaTix N30 NS GamePad V1.50 Beta 2", "dravaTix Ultimate 2.4g" }, Devices.Texts(home));

            home.removeGamePad(pad);
            // A tip row follows once the 2.4g pad is the only device; with the receiver listed
            // instead, a different tip follows.
            Assert.Equal(new[] { "Firmware Update", "dravaTix Ultimate 2.4g", S_Strings.gamepadTispRRUpdate() }, Devices.Texts(home));

            home.removeGamePad(ultimate);
            home.addGamePad(new IDLEJLUltimate24GReceiver());
            Assert.Equal(new[] { "Firmware Update", "dravaTix Ultimate 2.4g Receiver", S_Strings.rrTispGamepadUpdate() }, Devices.Texts(home));
            home.Dispose();
        }
    }
}
