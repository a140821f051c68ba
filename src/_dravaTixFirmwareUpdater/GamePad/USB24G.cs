/*
 * Describes one gamepad model through the base-class overrides, returning a fixed name, USB vendor
 * and product IDs, a type code and two images.
 */
namespace _dravaTixFirmwareUpdater.GamePad
{
    public class USB24G : GamePadDetailsBase
    {
        public override int type()
        {
            // The inherited flag is set as a side effect of reading the type, so this class
            // changes it only after type() has been called.
            IschangeBoot = true;
            return 9;
        }

        public override string name()
        {
            return "dravaTix USB 2.4G RR";
        }

        //USB实体
        public override ushort pid()
        {
            return 0x0011;
        }

        public override ushort vid()
        {
            return 0x79;
        }

        public override System.Drawing.Image updatePicture()
        {
            return Properties.Resources.sn30pro;
        }

        public override System.Drawing.Image miniPicture()
        {
            return Properties.Resources.SF30Pro_New_Normal;
        }
    }
}
