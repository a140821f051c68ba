using System.Management;
using _dravaTixFirmwareUpdater.Others;

namespace _dravaTixFirmwareUpdater.Logic
{
    /// <summary>
    /// This machine's fingerprint: its processor, board and BIOS ids from WMI, hashed. Throws where
    /// WMI can't answer.
    /// </summary>
    public static class sFingerPrint
    {
        public static string Value()
        {
            return Tools.GenerateMD5(identifier("Win32_Processor", "ProcessorId")
                + identifier("Win32_BaseBoard", "SerialNumber")
                + identifier("Win32_BIOS", "SerialNumber"));
        }

        static string identifier(string wmiClass, string property)
        {
            string result = "";
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass))
            {
                foreach (ManagementBaseObject item in searcher.Get())
                {
                    result += item[property];
                }
            }
            return result;
        }
    }
}
