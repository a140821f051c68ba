/*
 * Maps an identifier string from Const to a display name and to a type code that is returned as a
 * string. Each method walks an if/else-if chain of ordinal comparisons and stops at the first
 * match. Where two constants share a value, the earlier branch decides. The two methods share no
 * state and can be called in any order. An identifier absent from a chain falls through to the
 * default, which is "dravaTix " for the name and "0" for the type.
 */
using System;

namespace _dravaTixTool
{
    public static class Tool
    {
        /// <summary>
        /// Builds a display name from a product ID. Null gives "". An unknown ID gives just
        /// "dravaTix " with a trailing space. allGamePad also gives "". Branches are tested in
        /// order and the first match wins.
        /// </summary>
        public static string gamepadNameWithPid(string pid)
        {
            // Every match appends to this prefix except allGamePad. The Modkit names and the Pro 2
            // names end with a trailing space, e.g. N30_Modkit gives "dravaTix N30 Modkit ".
            string str = "dravaTix ";
            if (pid == null)
            {
                return "";
            }
            else
            {
                // Each of these branches accepts both a current identifier and an older one, e.g.
                // "ab111235" and "ab112dc8" both give "dravaTix F30".
                if (pid.Equals(Const.fc30) || pid.Equals(Const.fc30old))
                {
                    str += "F30";
                }
                else if (pid.Equals(Const.nes30) || pid.Equals(Const.nes30old))
                {
                    str += "N30";
                }
                else if (pid.Equals(Const.sfc30) || pid.Equals(Const.sfc30old))
                {
                    str += "SF30";
                }
                else if (pid.Equals(Const.sne30) || pid.Equals(Const.sne30old))
                {
                    str += "SN30";
                }
                else if (pid.Equals(Const.sfc30_sne30))
                {
                    str += "SF30 / dravaTix SN30";
                }
                else if (pid.Equals(Const.fc30pro) || pid.Equals(Const.fc30proOld))
                {
                    str += "F30 Pro";
                }
                else if (pid.Equals(Const.nes30pro) || pid.Equals(Const.nes30proOld))
                {
                    str += "N30 Pro";
                }
                else if (pid.Equals(Const.fc30pro_nes30pro))
                {
                    str += "F30 Pro / dravaTix N30 Pro";
                }
                else if (pid.Equals(Const.fcarcadejs))
                {
                    str += "F30 Arcade Stick";
                }
                else if (pid.Equals(Const.n64))
                {
                    str += "N64";
                }
                else if (pid.Equals(Const.ap40))
                {
                    str += "AP40 Pro";
                }
                else if (pid.Equals(Const.joymini))
                {
                    str += "N30 Arcade Stick";
                }
                else if (pid.Equals(Const.md30))
                {
                    str += "MD30";
                }
                else if (pid.Equals(Const.mdkit))
                {
                    // mdkit holds the same value as fc30pro, so the fc30pro test above matches it
                    // first, and "90002dc8" returns "dravaTix F30 Pro".
                    str += "MDKIT";
                }
                else if (pid.Equals(Const.sfc30pro))
                {
                    str += "SF30 Pro";
                }
                else if (pid.Equals(Const.sne30pro))
                {
                    str += "SN30 Pro";
                }
                else if (pid.Equals(Const.sne30pro_sfc30pro))
                {
                    str += "SF30 Pro / dravaTix SN30 Pro";
                }
                else if (pid.Equals(Const.nesnimiRR))
                {
                    // Four receiver identifiers all get this same name, so the name cannot tell
                    // them apart. getGamePadType separates them into types "6", "7" and "8".
                    str += "Retro Receiver";
                }
                else if (pid.Equals(Const.nesRR))
                {
                    str += "Retro Receiver";
                }
                else if (pid.Equals(Const.sfcrr))
                {
                    str += "Retro Receiver";
                }
                else if (pid.Equals(Const.usbrr))
                {
                    // usbrr shares its value with sfc30pro_start_x, so that identifier also lands
                    // here.
                    str += "Retro Receiver";
                }
                else if (pid.Equals(Const.usbrr_start_b))
                {
                    str += "USB Adapter";
                }
                else if (pid.Equals(Const.sfc30_24G))
                {
                    str += "SF30 2.4G Wireless GamePad";
                }
                else if (pid.Equals(Const.snes30_24G))
                {
                    str += "SN30 2.4G Wireless GamePad";
                }
                else if (pid.Equals(Const.sfc30pro_start_y))
                {
                    // Of the three start-combination identifiers, only start_y has its own branch
                    // here. start_x matches usbrr above, and start_a falls through to the bare
                    // prefix while still getting type "9" from getGamePadType.
                    str += "SN30 Pro";
                }
                else if (pid.Equals(Const.sne30V2))
                {
                    str += "SN30";
                }
                else if (pid.Equals(Const.nes30V2))
                {
                    str += "N30";
                }
                else if (pid.Equals(Const.N30_Modkit))
                {
                    str += "N30 Modkit ";
                }
                else if (pid.Equals(Const.SN30_Modkit))
                {
                    str += "SN30 Modkit ";
                }
                else if (pid.Equals(Const.SF30_Modkit))
                {
                    str += "SF30 Modkit ";
                }
                else if (pid.Equals(Const.M30_Modkit))
                {
                    str += "M30 Modkit ";
                }
                else if (pid.Equals(Const.fc30proV2))
                {
                    str += "F30 Pro 2 ";
                }
                else if (pid.Equals(Const.nes30proV2))
                {
                    str += "N30 Pro 2 ";
                }
                else if (pid.Equals(Const.allGamePad))
                {
                    // Assigns rather than appends, so the prefix is discarded and the method
                    // returns "".
                    str = "";
                }
                return str;
            }
        }

        /// <summary>
        /// Returns "0" when no branch matches. Unlike gamepadNameWithPid there is no null check, so
        /// a null argument throws NullReferenceException at the first Equals call.
        /// </summary>
        public static string getGamePadType(string gamepadPid)
        {
            string type = "0";//八键

            // The codes are strings, so callers must compare them as text, e.g. "10" rather than
            // the number 10.
            if (gamepadPid.Equals(Const.nes30pro) || gamepadPid.Equals(Const.fc30pro)||
                gamepadPid.Equals(Const.fc30pro_nes30pro) || gamepadPid.Equals(Const.nes30proOld)
                || gamepadPid.Equals(Const.fc30proOld))
            {//手柄F30pro N30pro
                type = "1";
            }
            else if (gamepadPid.Equals(Const.nes30) || gamepadPid.Equals(Const.fc30) 
                || gamepadPid.Equals(Const.fc30old) || gamepadPid.Equals(Const.nes30old))
            {//手柄F30 N30
                type = "2";
            }
            else if (gamepadPid.Equals(Const.sne30) || gamepadPid.Equals(Const.sfc30)
                || gamepadPid.Equals(Const.sfc30_sne30) || gamepadPid.Equals(Const.sfc30old)
                || gamepadPid.Equals(Const.sne30old))
            {//手柄SF30 SN30
                type = "3";
            }
            else if (gamepadPid.Equals(Const.joymini))
            {//手柄N30街机摇杆
                type = "4";
            }
            else if (gamepadPid.Equals(Const.fcarcadejs))
            {//手柄F30街机摇杆
                type = "5";
            }
            else if (gamepadPid.Equals(Const.nesnimiRR))
            {//mini接收器
                type = "6";
            }
            else if (gamepadPid.Equals(Const.nesRR)|| gamepadPid.Equals(Const.sfcrr))
            {//NES\SNES 接收器
                type = "7";
            }
            else if (gamepadPid.Equals(Const.usbrr) || gamepadPid.Equals(Const.usbrr_start_b))
            {//USB 接收器
                type = "8";
            }
            else if (gamepadPid.Equals(Const.sne30pro) || gamepadPid.Equals(Const.sfc30pro)
                || gamepadPid.Equals(Const.sfc30pro_start_y) || gamepadPid.Equals(Const.sfc30pro_start_a)
                || gamepadPid.Equals(Const.sne30pro_sfc30pro))
            {//SF30pro SN30pro
                type = "9";
            }
            else if (gamepadPid.Equals(Const.n64))
            {//n64
                type = "10";
            }
            else if (gamepadPid.Equals(Const.snes30_24G)|| gamepadPid.Equals(Const.sfc30_24G))
            {//SFSN 2.4G接收器
                type = "11";
            }
            else if (gamepadPid.Equals(Const.nes30proV2) || gamepadPid.Equals(Const.fc30proV2))
            {//NES30ProV2\SFC30ProV2 手柄
                type = "13";
            }
            else if (gamepadPid.Equals(Const.M30_Modkit))
            {//M30_Modkit
                type = "14";
            }
            else if (gamepadPid.Equals(Const.N30_Modkit))
            {//N30_Modkit
                type = "15";
            }
            else if (gamepadPid.Equals(Const.SN30_Modkit) || gamepadPid.Equals(Const.SF30_Modkit))
            {//SF30_Modkit\SN30_Modkit
                type = "16";
            }
            else if (gamepadPid.Equals(Const.sne30V2))
            {//sne30(v2)
                type = "17";
            }
            else if (gamepadPid.Equals(Const.nes30V2))
            {//nes30(v2)手柄
                type = "18";
            }
            return type;
        }
    }
}
