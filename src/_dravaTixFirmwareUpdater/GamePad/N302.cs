/*
 * Describes the N30 NS pad with type code 18, vendor ID 11720 and product ID 36883 for both pid
 * and pid_original. It uses the N30 NS thumbnail and the shared nes30 update image.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class N302 : GamePadDetailsBase
    {
        public override int type()
        {
            return 18;
        }

        public override string name()
        {
            // Reading the name sets IschangeBoot to true.
            IschangeBoot = true;
            return "dravaTix N30 NS GamePad";
        }

        public override ushort pid()
        {
            return 36883;
        }

        public override ushort pid_original()
        {
            return 36883;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.N30NS_NEW_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.nes30;
        }
    }
}
