/*
 * Defines three descriptors, all reporting vendor ID 11720. SN30Plus uses type code 25 and raises
 * IschangeBoot from name(). SN30PlusWireless and SN30PlusWirelessRR both use type code 9, raise
 * the flag from type() and share the sn30pro and SF30Pro images. They differ in product ID, 12294
 * versus Data.Const.USB24G_PID, and in name.
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class SN30Plus : GamePadDetailsBase
    {
        public override int type()
        {
            return 25;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix SN30 Pro+";
        }

        public override ushort pid()
        {
            // The product ID comes from Data.Const.SN30Plus, so pid and pid_original change
            // together if that constant changes.
            return Data.Const.SN30Plus;
        }

        public override ushort pid_original()
        {
            return Data.Const.SN30Plus;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.SN30PlusNew_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.SN30Pro_;
        }
    }

    /// <summary>
    /// Type code 9 is also returned by SN30Pro and SF30Pro, so among these models the product ID
    /// and name are what differ.
    /// </summary>
    public class SN30PlusWireless : GamePadDetailsBase
    {
        public override int type()
        {
            // The flag is raised when the type code is read; name() in this class leaves it
            // unchanged.
            IschangeBoot = true;
            return 9;
        }

        public override string name()
        {
            return "dravaTix SN30 Plus Wireless";
        }

        public override ushort pid()
        {
            // 12294 is 0x3006 in hex.
            return 12294;
        }

        public override ushort pid_original()
        {
            return 12294;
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

    /// <summary>
    /// Same type code, images and flag behavior as SN30PlusWireless; only the name and the product
    /// constant differ.
    /// </summary>
    public class SN30PlusWirelessRR : GamePadDetailsBase
    {
        public override int type()
        {
            IschangeBoot = true;
            return 9;
        }

        public override string name()
        {
            return "dravaTix USB 2.4G RR";
        }

        public override ushort pid()
        {
            return Data.Const.USB24G_PID;
        }

        public override ushort pid_original()
        {
            return Data.Const.USB24G_PID;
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
