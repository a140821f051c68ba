/*
 * Describes a receiver with type code 22, vendor ID 11720 and product ID 0x3103 from both pid and
 * pid_original. Its images are the M30RR resources.
 */
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class MDRR : GamePadDetailsBase
    {
        public override int type()
        {
            return 22;
        }

        public override string name()
        {
            // Reading the name sets IschangeBoot to true before the language check picks the
            // Simplified Chinese or English string.
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "MD 无线接收器";
            else
                return "dravaTix Retro Receiver for Mega Drive/Genesis";
        }

        public override ushort pid()
        {
            return 0x3103;
        }

        public override ushort pid_original()
        {
            return 0x3103;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.M30RR_New_normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.M30RR_pair;
        }
    }
}
