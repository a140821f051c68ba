/*
 * Describes the S30 Modkit with type code 27, vendor ID 11720 and product ID 0x5005, which is
 * 20485 in decimal, from both pid and pid_original.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class S30 : GamePadDetailsBase
    {
        public override int type()
        {
            return 27;
        }

        public override string name()
        {
            // Reading the name sets IschangeBoot to true.
            IschangeBoot = true;
            return "dravaTix S30 Modkit";
        }

        public override ushort pid()
        {
            return 0x5005;
        }

        public override ushort pid_original()
        {
            return 0x5005;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.ssdKit_Normal;
        }
        public override Image updatePicture()
        {
            return Properties.Resources.ssd_tx;
        }
    }
}
