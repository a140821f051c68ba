/*
 * Supplies the fixed identity of one adapter model. It has type code 20 and vendor ID 11720, with
 * a product ID from Data.Const.GBAdapter_PID for both pid and pid_original. It also has an
 * English-only name and two resource images.
 */
using _dravaTixFirmwareUpdater.Language;
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class GBAdapter : GamePadDetailsBase
    {
        public override int type()
        {
            // The IschangeBoot flag is set in type() rather than in name(), so it becomes true as
            // soon as the type code is read.
            IschangeBoot = true;
            return 20;
        }

        public override string name()
        {
            return "dravaTix GBros. Adapter";
        }

        public override ushort pid()
        {
            return Data.Const.GBAdapter_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.GBAdapter_PID;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.GBros_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.GBros_h;
        }
    }
}
