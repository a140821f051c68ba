namespace _dravaTixFirmwareUpdater.Hid
{
    public static class Boot
    {
        /// <summary>
        /// True when a device in update mode is attached; it is left open for SHid.getType().
        /// </summary>
        public static bool findBootUpdate()
        {
            bool found = SHid.findHid(0x2DC8, 0x5750)
                || SHid.findHid(0x0483, 0x5750)
                || SHid.findHid(0x0483, 0x5001)
                || SHid.findHid(0x0483, 0x5760);
            return found && SHid.open_Hid();
        }
    }
}
