/*
 * Describes a PS receiver with type code 59, vendor ID 11720 and product ID Data.Const.PSAdapter
 * for both pid and pid_original. name() chooses Simplified Chinese or English text.
 */
using _dravaTixFirmwareUpdater.Language;
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{

    public class PSAdapter : GamePadDetailsBase
    {
        public override int type()
        {
            return 59;
        }

        public override string name()
        {
            // The flag is set before the language branch, so either name leaves IschangeBoot true.
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "PS 无线接收器";
            else
                return "dravaTix Retro Receiver for PS";
        }

        public override ushort pid()
        {
            return Data.Const.PSAdapter;
        }

        public override ushort pid_original()
        {
            return Data.Const.PSAdapter;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.PSRR_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.PSRR_tx;
        }
    }
}
