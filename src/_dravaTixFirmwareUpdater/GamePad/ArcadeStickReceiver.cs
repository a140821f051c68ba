/*
 * Describes one controller model to the updater as a GamePadDetailsBase subclass whose members all
 * return constants: type code 35, vendor ID 11720, and product ID 0x3207 from both pid and
 * pid_original. The name is chosen by Tools.IsChineseSimple, and both images come from the project
 * resources.
 */
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class ArcadeStickReceiver : GamePadDetailsBase
    {
        public override int type()
        {
            return 35;
        }

        public override string name()
        {
            // Reading the name sets the inherited IschangeBoot flag to true before the language
            // branch, so the flag is raised whichever string is returned.
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "街机摇杆 V3 接收器";
            else

                return "dravaTix Arcade Stick Receiver";

        }

        public override ushort pid()
        {
            return 0x3207;
        }

        public override ushort pid_original()
        {
            return 0x3207;
        }

        public override ushort vid()
        {
            // 11720 is 0x2DC8 in hex; 0x3207 above is 12807 in decimal.
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.arcadeStick_RR_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.arcadeStick_RR_tx;
        }
    }
}
