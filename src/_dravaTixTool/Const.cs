/*
 * Holds the identifier strings that Tool compares to name and classify a gamepad, along with
 * update identifiers, app version strings and server base addresses. Every member is a
 * compile-time constant except the three server address fields, which are mutable statics. Several
 * identifiers share a value with another identifier. Tool tests identifiers in order, so the one
 * tested first decides the result for a shared value.
 */
namespace _dravaTixTool
{
    public static class Const
    {
        /// <summary>
        /// Tool compares these with string.Equals, which is ordinal and case-sensitive, so a value
        /// differing only in letter case matches nothing.
        /// </summary>
        public const string fc30 = "ab112dc8";
        public const string fc30old = "ab111235";
        public const string nes30 = "ab122dc8";
        public const string nes30old = "ab121235";
        public const string nes30V2 = "90132dc8";
        public const string sfc30 = "ab212dc8";
        public const string sfc30old = "ab211235";
        public const string sne30 = "ab202dc8";
        public const string sne30old = "ab201235";
        public const string sne30V2 = "90122dc8";
        /// <summary>
        /// This and the other underscore-joined constants hold their own names rather than hex-like
        /// text. Tool maps each to a combined two-model name, e.g. "dravaTix SF30 / dravaTix SN30".
        /// </summary>
        public const string sfc30_sne30 = "sfc30_sne30";

        public const string fc30pro = "90002dc8";
        public const string fc30proOld = "90001002";
        public const string fc30proV2 = "90142dc8";
        public const string nes30pro = "90012dc8";
        public const string nes30proOld = "90002002";
        public const string nes30proV2 = "90152dc8";
        public const string fc30pro_nes30pro = "fc30pro_nes30pro";

        public const string fcarcadejs = "10022dc8";

        public const string n64 = "90022dc8";
        public const string ap40 = "90032dc8";
        public const string joymini = "10032dc8";
        public const string md30 = "90062dc8";
        /// <summary>
        /// mdkit has the same value as fc30pro, so both Tool methods resolve it as fc30pro: the
        /// name is "dravaTix F30 Pro" and the type is "1".
        /// </summary>
        public const string mdkit = "90002dc8";
        public const string sfc30pro = "60002dc8";
        public const string sne30pro = "60012dc8";
        public const string sne30pro_sfc30pro = "sne30pro_sfc30pro";
        public const string usbrr_start_b = "31002dc8";
        public const string N30_Modkit = "50042dc8";
        public const string SN30_Modkit = "50032dc8";
        public const string SF30_Modkit = "50022dc8";
        public const string M30_Modkit = "50012dc8";
        public const string sfc30pro_start_y = "2009057e";//sfc30pro,start+Y
        public const string sfc30pro_start_a = "05c4054c";//sfc30pro,start+A
        /// <summary>
        /// This value equals usbrr, so Tool treats it as the USB receiver: the name is "dravaTix
        /// Retro Receiver" and the type is "8".
        /// </summary>
        public const string sfc30pro_start_x = "028e045e";//sfc30pro,start+X
        public const string nesnimiRR = "nesnimiRR";//nes mini retro receiver
        public const string nesRR = "a5a52dc8";//NES Retro Receiver
        public const string sfcrr = "sfcrr";//SNES Retro Receiver
        public const string usbrr = "028e045e";//USB Retro Receiver
        public const string snes30_24G = "30002dc8";//SN30 2.4G Wireless GamePad
        public const string sfc30_24G = "30012dc8";//SF30 2.4G Wireless GamePad

        /// <summary>
        /// allGamePad equals updatepid. gamepadNameWithPid returns "" for this value and
        /// getGamePadType returns "0".
        /// </summary>
        public const string allGamePad = "57502dc8";

        public const bool isbeta = true;

        /// <summary>
        /// No branch in Tool tests the bl_ identifiers, so each one gets the bare name "dravaTix "
        /// and the type "0".
        /// </summary>
        public const string bl_fc30 = "28102dc8";
        public const string bl_nes30 = "28202dc8";
        public const string bl_sfc30 = "28302dc8";
        public const string bl_sne30 = "28402dc8";
        public const string bl_fc30pro = "38102dc8";
        public const string bl_nes30pro = "38202dc8";
        public const string bl_fcarcadejs = "10802dc8";
        public const string bl_n64 = "38302dc8";
        public const string bl_ap40 = "38402dc8";
        public const string bl_joymini = "10812dc8";
        public const string bl_md30 = "28502dc8";
        public const string bl_mdkit = "51012dc8";
        public const string bl_sfc30pro = "61002dc8";
        public const string bl_sne30pro = "61012dc8";
        public const string bl_ZERO = "32322dc8";

        public const string updatepid = "57502dc8";
        public const string updatepid2 = "57500483";
        public const string updatepid4 = "50010483";
        public const string updatepid5 = "57600483";

        public const string appVersion = "108";
        public const string appVersionName = "版本:";
        public const string appLog = "1.0";



        /// <summary>
        /// These are static fields rather than constants, so they can be reassigned at run time,
        /// and every reader sees the current value.
        /// </summary>
        public static string serverLocalAddress = "http://b.updates.example:8080";
        public static string serverAddress = "http://dl.updates.example:8080";
        public static string serverHostAddress = "http://dl.updates.example:8080";
    }
}
