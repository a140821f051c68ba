/*
 * Describes the SN30 Pro with type code 9, vendor ID 11720 and product ID Data.Const.SN30PRO_PID.
 * name() returns a fixed English string and never changes IschangeBoot.
 */
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class SN30Pro : GamePadDetailsBase
    {
        public override int type()
        {
            return 9;
        }

        public override string name()
        {
            return "dravaTix SN30 Pro";
        }

        public override ushort pid()
        {
            return Data.Const.SN30PRO_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.SN30PRO_PID;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image updatePicture()
        {
            // The sn30pro update image and the SF30Pro thumbnail are shared with SF30Pro and both
            // SN30Plus wireless classes.
            return Properties.Resources.sn30pro;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.SF30Pro_New_Normal;
        }
    }
}
