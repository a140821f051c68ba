/*
 * Describes a receiver model with type code 39, vendor ID 11720 and product ID
 * Data.Const.USB2_IDLE. The display name switches to Simplified Chinese when Tools.IsChineseSimple
 * returns true.
 */
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class IDLE : GamePadDetailsBase
    {
        public override int type()
        {
            // Both type() and name() set IschangeBoot to true, so reading either one raises the
            // flag.
            IschangeBoot = true;
            return 39;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "USB 无线接收器 2";
            else

                return "dravaTix USBAdapter 2";

        }

        public override ushort pid()
        {
            // Type code 39 and both images are the same as in USBAdapter2; only this PID constant
            // and the name text differ.
            return Data.Const.USB2_IDLE;
        }

        public override ushort pid_original()
        {
            return Data.Const.USB2_IDLE;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.USBRR2_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.USBRR;
        }
    }
}
