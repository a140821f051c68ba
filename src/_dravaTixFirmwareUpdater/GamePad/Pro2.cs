/*
 * Supplies fixed identity values and two images for one gamepad model by overriding the
 * GamePadDetailsBase hooks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using _dravaTixFirmwareUpdater.Data;
using _dravaTixFirmwareUpdater.Properties;

namespace _dravaTixFirmwareUpdater.GamePad
{
    public class Pro2 : GamePadDetailsBase
    {
        public  override int type()
        {
            // Asking only for the type or the name already sets this flag, so it is on before any
            // other member is called.
            IschangeBoot = true;
            return 33;
        }
        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix Pro 2";
        }
        public override UInt16 pid()
        {
            return Const.Pro2;
        }
        /// <summary>
        /// Returns the same value as pid(), so the current and original product IDs never differ
        /// for this model.
        /// </summary>
        public override UInt16 pid_original()
        {
            return Const.Pro2;
        }
        public override UInt16 vid()
        {
            return 0x2DC8;
        }
        public override Image miniPicture()
        {
            return Resources.pro2_Normal;
        }
        public override Image updatePicture()
        {
            return Resources.pro2_tx;
        }
    }
}
