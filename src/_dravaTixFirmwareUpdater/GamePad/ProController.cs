/*
 * Groups seven controller descriptors, each a GamePadDetailsBase subclass that answers with
 * constants. Each one gives a type code, vendor ID 11720, a product ID returned by both pid and
 * pid_original, a name and two images. Several names depend on Tools.IsChineseSimple. Every class
 * sets the inherited IschangeBoot flag to true from type(), name() or both, so whether the flag is
 * set depends on which of those members a caller has already invoked.
 */
using _dravaTixFirmwareUpdater.Others;
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    /// <summary>
    /// Pro 2 descriptor with type code 33 and a product ID from Data.Const.Pro2CY.
    /// </summary>
    public class Pro2CY : GamePadDetailsBase
    {
        public override int type()
        {
            // Setting the flag in type() as well as in name() means either call alone is enough to
            // raise it.
            IschangeBoot = true;
            return 33;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix Pro 2";
        }

        public override ushort pid()
        {
            return Data.Const.Pro2CY;
        }

        public override ushort pid_original()
        {
            return Data.Const.Pro2CY;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.pro2_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.pro2_tx;
        }
    }

    /// <summary>
    /// Wired Pro 2 with type code 37, product ID Data.Const.Pro2Wired and a localized name; both
    /// type() and name() raise the flag.
    /// </summary>
    public class Pro2Wired : GamePadDetailsBase
    {
        public override int type()
        {
            IschangeBoot = true;
            return 37;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "Pro 2 有线版";
            else
                return "dravaTix Pro2 Wired"; ;
        }

        public override ushort pid()
        {
            return Data.Const.Pro2Wired;
        }

        public override ushort pid_original()
        {
            return Data.Const.Pro2Wired;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.pro2Wired_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.proWired_tx;
        }
    }

    /// <summary>
    /// Xbox wired Pro 2 with type code 36 and literal product ID 0x3002, which is 12290 in decimal.
    /// </summary>
    public class Pro2WiredForXBOX : GamePadDetailsBase
    {
        public override int type()
        {
            return 36;
        }

        public override string name()
        {
            // Only name() sets the flag here, so reading type() first leaves IschangeBoot as it
            // was.
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "Pro 2 Xbox 版";
            else
                return "dravaTix Pro2 Wired for Xbox";
        }

        public override ushort pid()
        {
            return 0x3002;
        }

        public override ushort pid_original()
        {
            return 0x3002;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.Pro2forXbox_Norma;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.pro2forxbox_tx;
        }
    }

    /// <summary>
    /// Type code 40 with literal product ID 0x2002, which is 8194 in decimal. As in the class
    /// above, only name() raises the flag.
    /// </summary>
    public class UltimateWiredForXBOX : GamePadDetailsBase
    {
        public override int type()
        {
            return 40;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "猎户座 Xbox 版";
            else
                return "dravaTix Ultimate for Xbox";
        }

        public override ushort pid()
        {
            return 0x2002;
        }

        public override ushort pid_original()
        {
            return 0x2002;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.UltimateXbox_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.UltimateXboxWired_tx;
        }
    }

    /// <summary>
    /// XCloudNew and XCloud share type code 31, both names and both images. They differ only in
    /// product ID: 8449, which is 0x2101, here and 0x2100 in XCloud, one apart.
    /// </summary>
    public class XCloudNew : GamePadDetailsBase
    {
        public override int type()
        {
            return 31;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "SN30 Pro 安卓版";
            else
                return "dravaTix SN30 Pro for Android"; ;

        }

        public override ushort pid()
        {
            return 8449;
        }

        public override ushort pid_original()
        {
            return 8449;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.xcloud_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.xcloud_tx;
        }
    }

    /// <summary>
    /// Counterpart of XCloudNew written with a hex literal: product ID 0x2100, everything else
    /// identical.
    /// </summary>
    public class XCloud : GamePadDetailsBase
    {
        public override int type()
        {
            return 31;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
                return "SN30 Pro 安卓版";
            else
                return "dravaTix SN30 Pro for Android";
        }

        public override ushort pid()
        {
            return 0x2100;
        }

        public override ushort pid_original()
        {
            return 0x2100;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.xcloud_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.xcloud_tx;
        }
    }

    /// <summary>
    /// SymphonyArcade sets IschangeBoot only from type() and returns an English name with no
    /// language check. It uses one resource for both images.
    /// </summary>
    public class SymphonyArcade : GamePadDetailsBase
    {
        public override int type()
        {
            IschangeBoot = true;
            return 32;
        }

        public override string name()
        {
            return "dravaTix Symphony Arcade";
        }

        public override ushort pid()
        {
            // 0x3007 is 12295 in decimal.
            return 0x3007;
        }

        public override ushort pid_original()
        {
            return 0x3007;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.SymphonyArcade;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.SymphonyArcade;
        }
    }
}
