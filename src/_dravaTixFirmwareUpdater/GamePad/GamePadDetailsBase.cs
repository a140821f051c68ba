using System.Drawing;

namespace _dravaTixFirmwareUpdater.GamePad
{
    /// <summary>
    /// One catalogue entry: what a model is, and what a found device of it reported.
    /// </summary>
    public abstract class GamePadDetailsBase
    {
        public bool IschangeBoot;
        public float Version;
        public byte Beta;
        public int bootVersion;
        public bool isCarryRR;
        public bool isGamepadType;

        public abstract int type();

        public abstract string name();

        public abstract ushort pid();

        public virtual ushort pid_original()
        {
            return pid();
        }

        public abstract ushort vid();

        public abstract Image miniPicture();

        public abstract Image updatePicture();
    }
}
