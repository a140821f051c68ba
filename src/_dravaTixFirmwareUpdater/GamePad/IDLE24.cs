/*
 * Describes one gamepad model to the updater by overriding base-class lookups with a fixed type
 * code, display name, USB vendor and product IDs, and two images.
 */
namespace _dravaTixFirmwareUpdater.GamePad
{
    public class IDLE24 : GamePadDetailsBase
    {
        public override int type() {
            return 30;
        }
        public override string name()
        {
            // Calling name() also sets the inherited IschangeBoot flag, so it is not a pure
            // getter.
            IschangeBoot = true;
            return "dravaTix IDLE";
        }
        public override ushort pid()
        {
            return 0x3109;
        }
        public override ushort vid()
        {
            return 0x2DC8;
        }
        public override System.Drawing.Image miniPicture() {
            return _dravaTixFirmwareUpdater.Properties.Resources.zero2_normal;
        }
        public override System.Drawing.Image updatePicture() {
            return _dravaTixFirmwareUpdater.Properties.Resources.zero2_tx;
        }
    }
}
