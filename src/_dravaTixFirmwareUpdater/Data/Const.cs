/*
 * Holds mutable static fields that any part of the program can read and write, plus the 16-bit USB
 * product IDs of catalogue entries, grouped by the high byte they share. The fields are not
 * synchronized, keep their values for the whole run, and nothing here resets them.
 */
namespace _dravaTixFirmwareUpdater.Data
{
    /// <summary>
    /// Product IDs of the catalogue entries that do not write theirs in place, and the program's
    /// shared state.
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// True while more than one device is listed: an update takes one device at a time.
        /// </summary>
        public static bool isHasDevices = false;

        /// <summary>
        /// Has no initializer, so it reads null until some code assigns it; Program.Main calls
        /// Tools.changeServerAddress before the main window is created.
        /// </summary>
        public static string serverAddress;
        public static string domesticServerAddress = "http://cn.vendor.example:8080";

        /// <summary>
        /// This group mixes IDs in the 0x1000, 0x2000, 0x3200 and 0x9000 ranges; each is a ushort,
        /// so every value fits in 0x0000 to 0xFFFF.
        /// </summary>
        public const ushort N30NS_PID = 0x2019;
        public const ushort N30ProV2 = 0x9015;
        public const ushort N30ArcadeStick_PID = 0x1003;
        public const ushort NEOGEO = 0x9025;
        public const ushort NEOGEO_RR = 0x9026;
        public const ushort ArcadeStickXBOXBOOT_PID = 0x901B;
        public const ushort ArcadeStickReceiverXBOX_PID = 0x3208;

        /// <summary>
        /// Modkit IDs share the 0x50 high byte; HidTests attaches 0x500A and gets PlayStationModkit
        /// back.
        /// </summary>
        public const ushort M30Modkit_PID = 0x5001;
        public const ushort SN30Modkit_PID = 0x5003;
        public const ushort N30Modkit_PID = 0x5004;
        public const ushort N64Modkit_PID = 0x5007;
        public const ushort PSModkitClassic_PID = 0x5008;
        public const ushort PSModkit_PID = 0x500A;
        public const ushort NGCModkit_PID = 0x500B;
        public const ushort micro = 0x5010;
        public const ushort microKeyboard = 0x5011;

        public const ushort SF30PRO_PID = 0x6000;
        public const ushort SN30PRO_PID = 0x6001;
        public const ushort SN30Plus = 0x6002;
        public const ushort Pro2 = 0x6003;
        public const ushort Pro2CY = 0x6004;
        public const ushort Pro2Wired = 0x6005;

        public const ushort USBAdapter_PID = 0x3100;
        public const ushort USBAdapter_PIDFORPSC = 0x3120;
        public const ushort SFCRR_NESRR = 0xA5A5;
        public const ushort GBAdapter_PID = 0x3104;
        public const ushort PSAdapter = 0x3105;
        public const ushort NGCAdapter = 0x3106;
        public const ushort SaturnAdapter = 0x3107;
        public const ushort USB2 = 0x3110;
        public const ushort USB2_IDLE = 0x3111;
        public const ushort USB24G_PID = 0x3005;

        public const ushort IDLEJLUltimate = 0x6007;
        /// <summary>
        /// Written in decimal, unlike its neighbours: 24584 is 0x6008, one above IDLEJLUltimate's
        /// 0x6007, and 12306 on the next line is 0x3012.
        /// </summary>
        public const ushort IDLEJLUltimate_RR = 24584;
        public const ushort IDLEJLUltimate24G_G = 12306;
        public const ushort IDLEJLUltimate_START = 0x3014;
        public const ushort IDLEJLUltimate_wired = 0x3016;

        /// <summary>
        /// The Ultimate C and MG entries take eight consecutive IDs, 0x3017 to 0x301E.
        /// </summary>
        public const ushort UltimateC24G = 0x3017;
        public const ushort UltimateYoungRR = 0x3018;
        public const ushort UltimateCNS = 0x3019;
        public const ushort UltimateCWired = 0x301A;
        public const ushort UltimateC2NS = 0x301B;
        public const ushort UltimateMG = 0x301C;
        public const ushort UltimateMGX = 0x301D;
        public const ushort UltimateMGX_Black = 0x301E;
    }
}
