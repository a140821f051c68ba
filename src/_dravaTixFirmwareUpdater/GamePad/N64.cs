/*
 * Describes the N64 pad with type code 10, vendor ID 11720 and product ID 36866, returned by both
 * pid and pid_original.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class N64 : GamePadDetailsBase
    {
        public override int type()
        {
            return 10;
        }

        public override string name()
        {
            // Reading the name sets IschangeBoot to true. N30NS uses the same type code 10 with a
            // different product ID.
            IschangeBoot = true;
            return "dravaTix N64 GamePad";
        }

        public override ushort pid()
        {
            return 36866;
        }

        public override ushort pid_original()
        {
            return 36866;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.N64_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.N64_start;
        }
    }
}
