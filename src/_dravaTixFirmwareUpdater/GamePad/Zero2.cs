/*
 * Describes the Zero 2 pad with type code 30, vendor ID 11720 and product ID 0x9018, which is
 * 36888 in decimal, returned by both pid and pid_original.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class Zero2 : GamePadDetailsBase
    {
        public override int type()
        {
            return 30;
        }

        public override string name()
        {
            // Reading the name sets IschangeBoot to true.
            IschangeBoot = true;
            return "dravaTix Zero 2 gampepad";
        }

        public override ushort pid()
        {
            return 0x9018;
        }

        public override ushort pid_original()
        {
            return 0x9018;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.zero2_normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.zero2_tx;
        }
    }
}
