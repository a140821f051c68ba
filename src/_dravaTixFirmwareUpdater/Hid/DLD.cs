/*
 * Declares an empty public class with only a parameterless constructor.
 */
namespace _dravaTixFirmwareUpdater.Hid
{
    public class DLD
    {
        public DLD()
        {

        }
    }
}
