/*
 * Declares callbacks for a found Dinput gamepad, which passes its details, and for a removal,
 * which carries no data.
 */
namespace _dravaTixFirmwareUpdater.Hid
{
    public delegate void FindedDinputGamePadDelegate(GamePad.GamePadDetailsBase gamePadDetail);
    public delegate void removeDinputGamePadDelegate();
}
