/*
 * Gives the fixed values of the V2 SN30 entry, which UpdatePrompt.findBoot hands over when the
 * board number reports V2. Calling name() sets IschangeBoot to true, so the flag only holds after
 * the name has been read at least once.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    /// <summary>
    /// SN30 counterpart of N302: type code 17 with PID 36882 (0x9012). name() sets IschangeBoot.
    /// </summary>
    public class SN30V2 : GamePadDetailsBase
    {
        public override int type()
        {
            return 17;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix SN30 GamePad";
        }

        public override ushort pid()
        {
            // 36882 is 0x9012; pid and pid_original return the same value.
            return 36882;
        }

        public override ushort pid_original()
        {
            return 36882;
        }

        public override ushort vid()
        {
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
