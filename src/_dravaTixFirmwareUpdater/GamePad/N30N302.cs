/*
 * Describes a model whose name and images match N302 but whose product ID, 43794, matches N30. It
 * has type code 18 and vendor ID 11720.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class N30N302 : GamePadDetailsBase
    {
        public override int type()
        {
            return 18;
        }

        public override string name()
        {
            // name() sets IschangeBoot to false, while N302.name() sets it to true for the same
            // display name.
            IschangeBoot = false;
            return "dravaTix N30 NS GamePad";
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
            return Properties.Resources.N30NS_NEW_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.nes30;
        }
    }
}
