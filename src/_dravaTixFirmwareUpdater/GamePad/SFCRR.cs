/*
 * Describes an NES/SFC receiver with type code 7, vendor ID 11720 and product ID 0x3101, which is
 * 12545 in decimal.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class SFCRR : GamePadDetailsBase
    {
        public override int type()
        {
            return 7;
        }

        public override string name()
        {
            // name() leaves IschangeBoot unchanged. NESRR uses the same name and type code with
            // product ID 2.
            return "dravaTix Retro Receiver for NES/SFC";
        }

        public override ushort pid()
        {
            return 0x3101;
        }

        public override ushort pid_original()
        {
            return 0x3101;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.SFC_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.SFCRR_p;
        }
    }
}
