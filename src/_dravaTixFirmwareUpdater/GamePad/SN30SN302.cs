/*
 * Describes one SN30 catalogue entry through fixed return values. The exception is name(), which
 * also writes the shared IschangeBoot flag, so reading the name changes the entry's state.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    /// <summary>
    /// SN30 counterpart of N30N302: SN30's PID 43808 (0xAB20) with the V2 type code 17. name()
    /// clears IschangeBoot.
    /// </summary>
    public class SN30SN302 : GamePadDetailsBase
    {
        public override int type()
        {
            return 17;
        }

        public override string name()
        {
            IschangeBoot = false;
            return "dravaTix SN30 GamePad";
        }

        public override ushort pid()
        {
            return 43808;
        }

        public override ushort pid_original()
        {
            return 43808;
        }

        public override ushort vid()
        {
            // 11720 is 0x2DC8, the vendor half of device strings the tests attach, such as
            // "2DC8:5750".
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.SN30_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.sf30_snes30;
        }
    }
}
