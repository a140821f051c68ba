/*
 * Describes the N30 arcade stick with type code 4, vendor ID 11720 and a product ID from
 * Data.Const.N30ArcadeStick_PID. name() picks a Simplified Chinese or English string through
 * Tools.IsChineseSimple.
 */
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class N30ArcadeStick : GamePadDetailsBase
    {
        public override int type()
        {
            return 4;
        }

        public override string name()
        {
            // The flag is set to true before the language branch, so it is raised whichever name
            // is returned.
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "N30 街机摇杆";
            else
                return "dravaTix N30 Arcade Stick";

        }

        public override ushort pid()
        {
            return Data.Const.N30ArcadeStick_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.N30ArcadeStick_PID;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.N30ArcadeStick_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.nesjoy_Update;
        }
    }
}
