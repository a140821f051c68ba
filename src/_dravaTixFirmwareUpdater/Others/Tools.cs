/*
 * Static helpers for the firmware updater: they pick the download server from settings and the UI
 * culture, and supply fonts. They match a device report buffer to a known gamepad entry and turn
 * three-character hex version strings into numbers. They also hash text with MD5 and produce a
 * per-machine identifier. The only shared state is the cached culture name, which is filled on
 * first use and then reused by later culture checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using System.Management;
using _dravaTixFirmwareUpdater.Data;
using _dravaTixFirmwareUpdater.GamePad;
using _dravaTixFirmwareUpdater.Logic;
using System.Security.Cryptography;

namespace _dravaTixFirmwareUpdater.Others
{
    public static class Tools
    {
        /// <summary>
        /// Culture name cache; while null, the next IsChineseSimple call fills it from the current
        /// thread culture.
        /// </summary>
        public static String language;

        /// <summary>
        /// After the first call, later changes to the thread culture are not seen, because the
        /// cached name is compared instead.
        /// </summary>
        public static Boolean IsChineseSimple()
        {
            if (language != null)
            {
                return language == "zh-CN";
            }
            language = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            return language == "zh-CN";
        }

        /// <summary>
        /// The beta setting takes priority; only the non-beta path switches to the domestic address
        /// for zh-CN cultures.
        /// </summary>
        public static void changeServerAddress()
        {
            if (_dravaTixFirmwareUpdater.Properties.Settings.Default.isLoadBeta)
            {
                Const.serverAddress = "http://beta.vendor.example:8080";
            }
            else
            {
                Const.serverAddress = "http://dl.vendor.example:8080";
                if (IsChineseSimple()) { Const.serverAddress = Const.domesticServerAddress; }
            }
        }

        public static FontFamily getEnglishFontFamily()
        {
            return new FontFamily("Segoe UI Symbol");
        }

        public static Font getEnglishFont(int fontSize)
        {

            return new Font(getEnglishFontFamily(), fontSize, FontStyle.Regular);
        }

        /// <summary>
        /// Returns the first list entry whose pid matches, or null. For the adapter PIDs and
        /// SFCRR_NESRR it also sets IschangeBoot on that entry before returning it.
        /// </summary>
        public static GamePadDetailsBase gamepadWithBuf(Byte[] readBuf)
        {
            List<GamePadDetailsBase> gamePadDetailsList = GamePadDetailsList.gamePadDetailsList();
            // The PID is big-endian in bytes 3 and 4, so readBuf[3]=0x20 and readBuf[4]=0x09 give
            // 0x2009.
            UInt16 pid = (UInt16)(readBuf[3] << 8 | readBuf[4]);

            for (int i = 0; i < gamePadDetailsList.Count; i++)
            {
                GamePadDetailsBase gamep = gamePadDetailsList[i];
                if (gamep.pid() == pid)
                {
                    if (gamep.pid() == Const.USBAdapter_PID || gamep.pid() == Const.USBAdapter_PIDFORPSC)
                    {
                        // When byte 1 is 0x66 the boot flag is in byte 10, so the buffer must hold
                        // at least 11 bytes; otherwise the flag is in byte 5.
                        if (readBuf[1] == 0x66)
                        {
                            gamep.IschangeBoot = readBuf[10] != 0x00;
                        }
                        else
                        {
                            gamep.IschangeBoot = readBuf[5] != 0x00;
                        }
                    }
                    if (gamep.pid() == Const.SFCRR_NESRR)
                    {
                        if (readBuf[1] == 0x66)
                        {
                            gamep.IschangeBoot = readBuf[10] != 0x00;
                        }
                        else
                        {
                            gamep.IschangeBoot = readBuf[5] != 0x00;
                        }
                    }
                    return gamep;
                }
            }
            return null;

        }

        public static bool isThereAnyV2(GamePadDetailsBase gamep)
        {
            // Exact type comparison, so subclasses of these two types return false.
            if (gamep.GetType() == typeof(N30N302)||gamep.GetType() == typeof(SN30SN302)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only lowercase a to f are mapped. Anything else goes to int.Parse, so "A" throws
        /// FormatException, while "7" returns 7.
        /// </summary>
        public static int w10With16(String s)
        {
            if (s.Contains("a"))
            {
                return 10;
            }
            else if (s.Contains("b"))
            {
                return 11;
            }
            else if (s.Contains("c"))
            {
                return 12;
            }
            else if (s.Contains("d"))
            {
                return 13;
            }
            else if (s.Contains("e"))
            {
                return 14;
            }
            else if (s.Contains("f"))
            {
                return 15;
            }
            return int.Parse(s);
        }

        /// <summary>
        /// Reads the first three characters as hex digits, so "1a3" gives 1*256 + 10*16 + 3 = 419.
        /// Strings shorter than three characters throw IndexOutOfRangeException, and any extra
        /// characters are ignored.
        /// </summary>
        public static float getVersionIntWithString(String tmp)
        {
            String s1 = tmp[0] + "";
            String s2 = tmp[1] + "";
            String s3 = tmp[2] + "";
            int s1i = w10With16(s1);
            int s2i = w10With16(s2);
            int s3i = w10With16(s3);

            return s1i * 256 + s2i * 16 + s3i;
        }

        public static String GenerateMD5(string txt)
        {
            using (MD5 mi = MD5.Create())
            {
                // Encoding.Default depends on the platform code page, so non-ASCII text can hash
                // differently on other systems.
                byte[] buffer = Encoding.Default.GetBytes(txt);
                byte[] newBuffer = mi.ComputeHash(buffer);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < newBuffer.Length; i++)
                {
                    // The "x2" format gives two lowercase hex digits per byte, which makes a
                    // 32-character result.
                    sb.Append(newBuffer[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }


        /// <summary>
        /// With length 12, the result is the fixed prefix followed by 12 random decimal digits.
        /// </summary>
        public static String getRandomString(int length)
        {
            String mac = "random-mac-";
            Random ran=new Random();
            for (int i = 0; i < length; i++)
            {
                int a = ran.Next(0, 10);
                mac = mac + a;
            }
            return mac;
        }

        /// <summary>
        /// ascii 码string to byte[]
        /// </summary>
        public static Byte[] stringToAsciiBytes(string str)
        {
            Byte[] b = new Byte[str.Length];
            char[] c = new char[str.Length];
            str.CopyTo(0, c, 0, str.Length);
            for (int i = 0; i < c.Length; i++)
            {
                // Convert.ToByte throws OverflowException for characters above 255. Characters
                // from 128 to 255 keep their code value.
                b[i] = Convert.ToByte(c[i]);
            }

            return b;
        }

        /// <summary>
        /// Falls back in this order: sFingerPrint.Value(), then the stored PCMac, then a new random
        /// string.
        /// </summary>
        public static String getMac()
        {
            String mac=null;
            try
            {
                mac = sFingerPrint.Value();
            }
            catch (Exception) { }
            if (mac==null) {
                
                string mm = _dravaTixFirmwareUpdater.Properties.Settings.Default.PCMac;
                if (mm.Length > 1)
                {
                    mac = mm;
                }
                else
                {
                    // The generated value is saved, so later runs reuse the stored string instead
                    // of generating a new one.
                    mac = getRandomString(12);
                    _dravaTixFirmwareUpdater.Properties.Settings.Default.PCMac = mac;
                    _dravaTixFirmwareUpdater.Properties.Settings.Default.Save();
                }
            }
            return mac;
        }
    }
}
