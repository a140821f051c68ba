/*
 * Describes a model with type code 10, vendor ID 11720 and product ID Data.Const.N30NS_PID. The
 * class has no access modifier, so it is internal to its assembly.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    class N30NS : GamePadDetailsBase
    {
        public override int type()
        {
            return 10;
        }

        public override string name()
        {
            // Reading the name sets IschangeBoot to true. N64 returns the same type code 10 with
            // product ID 36866.
            IschangeBoot = true;
            return "dravaTix N30 GamePad";
        }

        public override ushort pid()
        {
            return Data.Const.N30NS_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.N30NS_PID;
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
