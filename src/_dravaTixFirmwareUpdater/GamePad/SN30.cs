/*
 * Describes the SN30 pad with type code 3, vendor ID 11720 and product ID 43808 for both pid and
 * pid_original.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class SN30 : GamePadDetailsBase
    {
        public override int type()
        {
            return 3;
        }

        public override string name()
        {
            // Reading the name sets IschangeBoot to true.
            IschangeBoot = true;
            return "dravaTix SN30 GamePad";
        }

        public override ushort pid()
        {
            return 43808;
        }

        public override ushort pid_original()
        {
            return 43808;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.SN30_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.sf30_snes30;
        }
    }
}
