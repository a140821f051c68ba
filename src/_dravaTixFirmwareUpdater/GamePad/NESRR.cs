/*
 * Describes a NES/SFC receiver with type code 7, vendor ID 11720 and product ID 2. Its name()
 * leaves IschangeBoot unchanged.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class NESRR : GamePadDetailsBase
    {
        public override int type()
        {
            return 7;
        }

        public override string name()
        {
            // SFCRR has the same display name and type code 7 but uses product ID 0x3101 instead
            // of 2.
            return "dravaTix Retro Receiver for NES/SFC";
        }

        public override ushort pid()
        {
            return 2;
        }

        public override ushort pid_original()
        {
            return 2;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.NESRR_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.NESRR_p;
        }
    }
}
