namespace _dravaTixFirmwareUpdater.Data
{
    /// <summary>
    /// Type codes, as type() returns them, of the Ultimate gamepads sold with a receiver and of
    /// those receivers.
    /// </summary>
    public static class DeviceType
    {
        public const int DeviceType_GamePad_Pro = 41;
        public const int DeviceType_RBP_KEYBOARD = 42;
        public const int DeviceType_GamePad_Standard = 43;
        public const int DeviceType_RBP_LITE = 44;
    }
}
