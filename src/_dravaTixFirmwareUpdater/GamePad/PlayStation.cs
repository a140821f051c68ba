/*
 * Defines two P30 Modkit descriptors that share type code 24, vendor ID 11720, the display name
 * and the thumbnail. They differ in product ID, Data.Const.PSModkitClassic_PID versus
 * Data.Const.PSModkit_PID, and in the update image. Both set IschangeBoot to true when name() is
 * read, and both return the same value from pid and pid_original.
 */
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class PlayStationClassicModkit : GamePadDetailsBase
    {
        public override int type()
        {
            return 24;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix P30 Modkit";
        }

        public override ushort pid()
        {
            return Data.Const.PSModkitClassic_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.PSModkitClassic_PID;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        /// <summary>
        /// In this class updatePicture and miniPicture return the same resource image.
        /// </summary>
        public override Image updatePicture()
        {
            return Properties.Resources.PlayStationModkitNew_Normal;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.PlayStationModkitNew_Normal;
        }
    }

    public class PlayStationModkit : GamePadDetailsBase
    {
        public override int type()
        {
            return 24;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix P30 Modkit";
        }

        public override ushort pid()
        {
            return Data.Const.PSModkit_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.PSModkit_PID;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        /// <summary>
        /// Only this update image and the PID constant separate this class from
        /// PlayStationClassicModkit.
        /// </summary>
        public override Image updatePicture()
        {
            return Properties.Resources.PSModkit_tx;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.PlayStationModkitNew_Normal;
        }
    }
}
