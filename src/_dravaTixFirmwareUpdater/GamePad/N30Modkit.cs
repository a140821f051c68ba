/*
 * Describes the N30 Modkit: type code 15, vendor ID 11720, and product ID Data.Const.N30Modkit_PID
 * from both pid and pid_original, plus two resource images.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class N30Modkit : GamePadDetailsBase
    {
        public override int type()
        {
            return 15;
        }

        public override string name()
        {
            // Reading the name sets the inherited IschangeBoot flag to true.
            IschangeBoot = true;
            return "dravaTix N30 Modkit";
        }

        public override ushort pid()
        {
            return Data.Const.N30Modkit_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.N30Modkit_PID;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.N30Modkit_New_Normal;
        }
        public override Image updatePicture()
        {
            return Properties.Resources.N30Modkit_tx;
        }
    }
}
