/*
 * Defines two model descriptors, M30 and M30Modkit, and each overrides every GamePadDetailsBase
 * member with a constant. They have type codes 23 and 14, vendor ID 11720, and product IDs 0x5006
 * and Data.Const.M30Modkit_PID. Each class returns the same value from pid and pid_original and
 * sets IschangeBoot to true when name() is called.
 */
using _dravaTixFirmwareUpdater.Language;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class M30 : GamePadDetailsBase
    {
        public override int type()
        {
            return 23;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix M30";
        }

        public override ushort pid()
        {
            // 0x5006 is 20486 in decimal, and pid_original repeats the same literal.
            return 0x5006;
        }

        public override ushort pid_original()
        {
            return 0x5006;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.M30_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.M30_pair;
        }
    }

    /// <summary>
    /// The Modkit variant takes its product ID from a shared constant instead of a literal, so
    /// changing Data.Const.M30Modkit_PID moves pid and pid_original together.
    /// </summary>
    public class M30Modkit : GamePadDetailsBase
    {
        public override int type()
        {
            return 14;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix M30 Modkit";
        }

        public override ushort pid()
        {
            return Data.Const.M30Modkit_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.M30Modkit_PID;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.M30Modkit_New_Normal;
        }
        public override Image updatePicture()
        {
            return Properties.Resources.M30Modkit_tx;
        }
    }
}
