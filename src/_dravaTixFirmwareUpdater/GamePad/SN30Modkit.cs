/*
 * Describes the SN30 Modkit with type code 16, vendor ID 11720 and product ID
 * Data.Const.SN30Modkit_PID, plus two resource images.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class SN30Modkit : GamePadDetailsBase
    {
        public override int type()
        {
            return 16;
        }

        public override string name()
        {
            // Reading the name sets the inherited IschangeBoot flag to true.
            IschangeBoot = true;
            return "dravaTix SN30 Modkit";
        }

        public override ushort pid()
        {
            return Data.Const.SN30Modkit_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.SN30Modkit_PID;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.SN30Modkit_New_Normal;
        }
        public override Image updatePicture()
        {
            return Properties.Resources.SN30Modkit_tx;
        }
    }
}
