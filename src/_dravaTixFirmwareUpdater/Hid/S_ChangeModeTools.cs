namespace _dravaTixFirmwareUpdater.Hid
{
    public static class S_ChangeModeTools
    {
        /// <summary>
        /// 2 once an XInput pad has been sent the mode-change rumble.
        /// </summary>
        public static int changeModeType = 0;
    }
}
