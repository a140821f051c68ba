/*
 * Drives the DS4 and Xinput detectors against devices attached through the test helper Devices.
 * Each device string gives an interface, a hex model ID, then version, beta, boot version and
 * board numbers. The detectors report through a callback, so each helper blocks on a
 * ManualResetEvent and returns null if no report arrives in time.
 */
using System.Threading;
using _dravaTixFirmwareUpdater.GamePad;
using _dravaTixFirmwareUpdater.Hid;
using Xunit;

namespace _dravaTixFirmwareUpdater.Tests
{
    public class HidTests
    {
        static GamePadDetailsBase FindDS4()
        {
            GamePadDetailsBase found = null;
            ManualResetEvent done = new ManualResetEvent(false);
            DS4.findDS4AndVersion(gamepad => { found = gamepad; done.Set(); });
            // The result of WaitOne is ignored: a timeout simply leaves found null, which the
            // negative tests assert.
            done.WaitOne(2000);
            return found;
        }

        static GamePadDetailsBase FindXinput(int milliseconds)
        {
            GamePadDetailsBase found = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Xinput.findXinputAndVersion(gamepad => { found = gamepad; done.Set(); });
            done.WaitOne(milliseconds);
            return found;
        }

        [Fact]
        public void DS4FindsTheCatalogueEntryWithItsVersionAndBeta()
        {
            Devices.Attach("054C:05C4 AB12 150 2 0 200");

            GamePadDetailsBase gamepad = FindDS4();

            Assert.IsType<N30N302>(gamepad);
            // The version field 150 becomes 1.50, and 108 in the Xinput test becomes 1.08; the
            // comparison allows three decimal places.
            Assert.Equal(1.50f, gamepad.Version, 3);
            Assert.Equal(2, gamepad.Beta);
            Assert.Equal("dravaTix N30 NS GamePad", gamepad.name());
            Assert.False(gamepad.IschangeBoot);

            // 0x500A is Const.PSModkit_PID, so the same detector also returns modkit entries.
            Devices.Attach("054C:05C4 500A 100 0 0 0");
            Assert.IsType<PlayStationModkit>(FindDS4());
        }

        [Fact]
        public void DS4ReadsTheBootVersionOnlyForTheModelsThatReportIt()
        {
            Devices.Attach("054C:05C4 6000 215 0 258 0");
            GamePadDetailsBase sf30Pro = FindDS4();
            Devices.Attach("054C:05C4 9018 215 0 258 0");
            GamePadDetailsBase zero2 = FindDS4();

            Assert.IsType<SF30Pro>(sf30Pro);
            Assert.Equal(258, sf30Pro.bootVersion);
            Assert.IsType<Zero2>(zero2);
            // Both strings carry 258 in the boot field, yet only SF30Pro keeps it; Zero2 stays at
            // 0.
            Assert.Equal(0, zero2.bootVersion);
        }

        [Fact]
        public void DS4ReportsNothingForAnUnknownModelOrWithoutADevice()
        {
            Devices.Attach("054C:05C4 FFFF 100 0 0 0");
            Assert.Null(FindDS4());
            Devices.Attach("xinput 9025 108 0 0 0");
            Assert.Null(FindDS4());
        }

        [Fact]
        public void XinputReportsTheNeoGeoPad()
        {
            Devices.Attach("xinput 9025 108 1 0 0");

            GamePadDetailsBase gamepad = FindXinput(2000);

            Assert.IsType<NEOGEO>(gamepad);
            Assert.Equal(1.08f, gamepad.Version, 3);
            Assert.Equal(1, gamepad.Beta);
        }

        [Fact]
        public void XinputRumblesAnyOtherPadIntoItsUpdateMode()
        {
            // The field is static and shared across tests, so it is reset first; the 2 read below
            // can then only come from this detection.
            S_ChangeModeTools.changeModeType = 0;
            Devices.Attach("xinput 9025 109 0 0 0");

            Assert.Null(FindXinput(3500));
            Assert.Equal(2, S_ChangeModeTools.changeModeType);
        }
    }
}
