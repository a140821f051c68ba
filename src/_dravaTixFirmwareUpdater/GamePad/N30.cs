/*
 * Describes the N30 pad with type code 2, vendor ID 11720 and product ID 43794, returned by both
 * pid and pid_original.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class N30 : GamePadDetailsBase
    {

        public override int type()
        {
            return 2;
        }

        public override string name()
        {
            // name() sets IschangeBoot to false, which overwrites any earlier true value on this
            // instance.
            IschangeBoot = false;
            return "dravaTix N30 GamePad";
        }

        public override ushort pid()
        {
            return 43794;
        }

        public override ushort pid_original()
        {
            return 43794;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.N30_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.nes30;
        }
    }
}
