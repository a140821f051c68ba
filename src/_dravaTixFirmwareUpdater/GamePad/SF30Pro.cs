/*
 * Describes the SF30 Pro with type code 9, vendor ID 11720 and product ID Data.Const.SF30PRO_PID.
 * updatePicture is overridden before miniPicture, and the order of the overrides has no effect.
 */
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class SF30Pro : GamePadDetailsBase
    {
        public override int type()
        {
            return 9;
        }

        public override string name()
        {
            // Reading the name sets IschangeBoot to true. SN30Pro shares type code 9 and the
            // update image but leaves the flag alone.
            IschangeBoot = true;
            return "dravaTix SF30 Pro";
        }

        public override ushort pid()
        {
            return Data.Const.SF30PRO_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.SF30PRO_PID;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.sn30pro;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.SF30Pro_New_Normal;
        }
    }
}
