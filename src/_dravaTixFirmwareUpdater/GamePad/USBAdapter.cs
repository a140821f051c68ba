/*
 * Defines two adapter descriptors. USBAdapterForMD is the one descriptor in these files whose
 * vendor ID is not 11720: it uses vendor 0x79, product 17 and type code 8, and it clears
 * IschangeBoot from type(). IDLEJL uses vendor 11720, product 0x3109 and type code 44, and it
 * raises the flag from name().
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class USBAdapterForMD : GamePadDetailsBase
    {
        public override int type()
        {
            // The flag is cleared when the type code is read, not when the name is read.
            IschangeBoot = false;
            return 8;
        }

        public override string name()
        {
            return "dravaTix USB Adapter";
        }

        public override ushort pid()
        {
            return 17;
        }

        public override ushort pid_original()
        {
            return 17;
        }

        public override ushort vid()
        {
            // 0x79 is 121 in decimal. The pid value 17 is also a literal rather than a Data.Const
            // value.
            return 0x79;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.USBRR_New_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.USBRR;
        }
    }

    public class IDLEJL : GamePadDetailsBase
    {
        public override int type()
        {
            return 44;
        }

        public override string name()
        {
            IschangeBoot = true;
            // Reading the name raises IschangeBoot. 0x3109, the product ID below, is 12553 in
            // decimal.
            return "dravaTix Ultimate Adapter for PC";
        }

        public override ushort pid()
        {
            return 0x3109;
        }

        public override ushort pid_original()
        {
            return 0x3109;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.Ultimate24G_RR_Normal;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.usbrr_mini;
        }
    }
}
