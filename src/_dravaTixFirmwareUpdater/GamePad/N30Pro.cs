/*
 * Describes the N30 Pro with type code 1, vendor ID 11720, product ID 36865 for pid and
 * pid_original, and fixed resource images.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class N30Pro : GamePadDetailsBase
    {
        public override int type()
        {
            return 1;
        }

        public override string name()
        {
            // name() sets IschangeBoot to false, which overwrites any earlier true value on this
            // instance.
            IschangeBoot = false;
            return "dravaTix N30 Pro";
        }

        public override ushort pid()
        {
            return 36865;
        }

        public override ushort pid_original()
        {
            return 36865;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.N30Pro_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.fc30pro;
        }
    }
}
