/*
 * Describes the USB Adapter 2 with type code 39, vendor ID 11720 and product ID Data.Const.USB2.
 * It shares the type code and images with IDLE, which uses Data.Const.USB2_IDLE instead.
 */
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class USBAdapter2 : GamePadDetailsBase
    {
        public override int type()
        {
            // Both type() and name() set IschangeBoot to true, so either call raises it, and the
            // flag is set before the language branch in name().
            IschangeBoot = true;
            return 39;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "USB 无线接收器 2";
            else
                return "dravaTix USB Adapter 2";

        }

        public override ushort pid()
        {
            return Data.Const.USB2;
        }

        public override ushort pid_original()
        {
            return Data.Const.USB2;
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
