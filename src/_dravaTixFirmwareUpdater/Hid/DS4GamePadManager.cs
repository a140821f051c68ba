/*
 * Declares callbacks that report a found DS4 gamepad, either as parsed details or as raw read
 * bytes.
 */
namespace _dravaTixFirmwareUpdater.Hid
{
    public delegate void FindedDS4GamePadDelegate(GamePad.GamePadDetailsBase readData);
    public delegate void FindedDS4GamePad_ZeroBluetoothDelegate(byte[] readData);
}
