/*
 * Defines two descriptors that both use vendor ID 11720 and the same thumbnail. N30Pro2 has type
 * code 13 and a product ID from Data.Const.N30ProV2, and it sets IschangeBoot to true from both
 * type() and name(). N30ProN30Pro2 has type code 1 and product ID 36864, and it clears the flag in
 * name().
 */
using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class N30Pro2 : GamePadDetailsBase
    {
        public override int type()
        {
            // Raising the flag in type() as well as in name() means either call alone sets it.
            IschangeBoot = true;
            return 13;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix N30 Pro 2";
        }

        public override ushort pid()
        {
            return Data.Const.N30ProV2;
        }

        public override ushort pid_original()
        {
            return Data.Const.N30ProV2;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Properties.Resources.N30Pro2_New_Normal_J;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.n30pro2f30pro2_h;
        }
    }


    /// <summary>
    /// Shares type code 1 and the fc30pro update image with N30Pro. The product IDs differ by one:
    /// 36864 here and 36865 in N30Pro.
    /// </summary>
    public class N30ProN30Pro2 : GamePadDetailsBase
    {
        public override int type()
        {
            return 1;
        }

        public override string name()
        {
            // The flag is cleared to false whenever the name is read.
            IschangeBoot = false;
            return "dravaTix F30 Pro";
        }

        public override ushort pid()
        {
            return 36864;
        }

        public override ushort pid_original()
        {
            return 36864;
        }

        public override ushort vid()
        {
            return 11720; 
        }

        public override Image miniPicture()
        {
            return Properties.Resources.N30Pro2_New_Normal_J;
        }

        public override Image updatePicture()
        {
            return Properties.Resources.fc30pro;
        }
    }
}
