/*
 * Supplies the updater's user-facing text in two languages. Each public static method calls
 * Tools.IsChineseSimple() and returns a Simplified Chinese string when it is true, or an English
 * one otherwise. The class holds no state, so each call re-evaluates the language check and
 * nothing is cached. Most methods are numbered steps ("1.", "2.", "3.") of per-device sequences
 * for putting hardware into update mode, fetched in order and shown together. The rest are labels,
 * prompts and message fragments. Many Chinese step strings begin with runs of spaces that their
 * English counterparts lack, so the two languages differ in width.
 */
using System;
using System.Linq;

namespace _dravaTixFirmwareUpdater.Others
{
    /// <summary>
    /// Every method has the same shape: temp starts as an empty string, exactly one of the two
    /// branches overwrites it, and temp is returned. Because both branches assign, the empty
    /// initial value is never returned.
    /// </summary>
    public static class S_Strings
    {
        /// <summary>
        /// First of three arcade-stick steps, along with arcadeStick2 and arcadeStick3. Each method
        /// writes its own step number into the text, so calling them out of order shows the numbers
        /// out of sequence.
        /// </summary>
        public static string arcadeStick1()
        {
            string temp = "";
            // The language test runs inside the method, not once for the class. If the check's
            // answer changes between calls, the next call returns the other language.
            if (Tools.IsChineseSimple())
            {
                temp = "            1. 请断开 USB 缆线，拨动开关到 OFF 关机。";
            }
            else
            {
                temp = "1. Unplug the USB cable then turn the switch to OFF";
            }
            return temp;
        }

        /// <summary>
        /// Step two powers the stick on by moving the switch to S while holding Select + Start, the
        /// reverse of step one's move to OFF.
        /// </summary>
        public static string arcadeStick2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "            2. 按住 Select + Start 拨动开关到 S 开机，电源灯闪烁。";
            }
            else
            {
                temp = "2. Hold Select + Start + Turn the switch to S to turn on the controller, LED to blink.";
            }
            return temp;
        }


        /// <summary>
        /// Same wording and padding as arcadeStick3Xbox, but each method keeps its own literal, so
        /// editing one leaves the other unchanged.
        /// </summary>
        public static string arcadeStick3()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "            3. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }


        /// <summary>
        /// Variant of the arcade-stick sequence for a stick powered off by a held button instead of
        /// a switch: hold for 3 seconds, start with a three-button combination, then reconnect.
        /// </summary>
        public static string arcadeStick1Xbox()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "            1. 请断开 USB 缆线，按住 Xbox 键 3 秒关闭手柄。";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold Xbox for 3 seconds to turn off the controller.";
            }
            return temp;
        }

        /// <summary>
        /// Step two of the button-powered variant; both languages say the status light blinks once
        /// the combination is held.
        /// </summary>
        public static string arcadeStick2Xbox()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "            2. 按住 View + Menu + Xbox 键开机，状态灯闪烁。";
            }
            else
            {
                temp = "2. Hold View + Menu + Xbox to turn on the controller, LED start to blink.";
            }
            return temp;
        }


        public static string arcadeStick3Xbox()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "            3. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }


        /// <summary>
        /// Receiver step. Its Chinese form has a much longer run of leading spaces than the other
        /// steps, so it is indented further wherever the raw string is shown.
        /// </summary>
        public static string arcadeStick_RR1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "                                    1. 请连接 2.4G 接收器";
            }
            else
            {
                temp = "1. Insert the receiver";
            }
            return temp;
        }

        /// <summary>
        /// From here the labels carry no step number and no padding in either language.
        /// </summary>
        public static string AboutFirmwareUpdater()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "关于";
            }
            else
            {
                temp = "About Firmware Updater";
            }
            return temp;
        }

        /// <summary>
        /// Label for the action that looks for a newer release.
        /// </summary>
        public static string Checkupdate()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "检查更新";
            }
            else
            {
                temp = "Check update";
            }
            return temp;
        }

        /// <summary>
        /// Heading for picking which device the update is for.
        /// </summary>
        public static string ChoosetheProducts()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "选择产品";
            }
            else
            {
                temp = "Choose the Products";
            }
            return temp;
        }

        public static string Feedback()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "问题反馈";
            }
            else
            {
                temp = "Feedback";
            }
            return temp;
        }
        /// <summary>
        /// Ends with a colon and no device name, so whatever the caller puts after it completes the
        /// sentence.
        /// </summary>
        public static string firmwareS1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "升级助手识别到：";
            }
            else
            {
                temp = "Firmware Updater recognizes:";
            }
            return temp;
        }
        /// <summary>
        /// Text for the case where several devices are present: only one device can be updated at a
        /// time and the extra ones should be unplugged.
        /// </summary>
        public static string firmwareS2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "目前升级助手只支持单设备升级,请拔掉多余的设备后，重试";
            }
            else
            {
                temp = "At present, the Firmware Updater only supports single device upgrade, please unplug the redundant device and try again";
            }
            return temp;
        }

        /// <summary>
        /// First of three steps. Both languages add a parenthesised note about taking the batteries
        /// out while the cable is unplugged.
        /// </summary>
        public static string GBros1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "                  1. 断开 USB 缆线（如有电池请暂时取下）。";
            }
            else
            {
                temp = "1. Unplug the USB cable (please make sure the batteries inside are taken out first) .";
            }
            return temp;
        }

        /// <summary>
        /// In step two the button is held while the cable goes back in, so the reconnection happens
        /// during the hold, not in a later step.
        /// </summary>
        public static string GBros2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "                  2. 按住配对键不放并重新使用 USB 缆线连接到 PC。";
            }
            else
            {
                temp = "2. Hold PAIR button while re-connecting it to your PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// Step three repeats the reconnect wording used by most three-step sets, with this set's
        /// own padding width in Chinese.
        /// </summary>
        public static string GBros3()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "                  3. 再次用 USB 缆线连接。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// Label for receiving beta firmware builds; the wording is the same in both languages.
        /// </summary>
        public static string Includebetabuilds()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "获取测试版固件";
            }
            else
            {
                temp = "Get beta builds";
            }
            return temp;
        }

        /// <summary>
        /// Home-button sequence: hold Home for 3 seconds to power off, start with L1 + R1 + Home,
        /// then reconnect. The Chinese lines use a shorter indent than the arcade-stick set.
        /// </summary>
        public static string Lite1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        1. 请断开 USB 缆线，按住 Home 键 3 秒关闭手柄。";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold Home for 3 seconds to turn off the controller.";
            }
            return temp;
        }

        public static string Lite2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        2. 按住 L1 + R1 + Home 键开机，电源灯闪烁。";
            }
            else
            {
                temp = "2. Hold L1 + R1 +Home to turn on the controller, LED start to blink.";
            }
            return temp;
        }

        public static string Lite3()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        3. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// Same three-step pattern, using START to power off and L + R + START to power on.
        /// </summary>
        public static string M301()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        1. 请断开 USB 缆线，按住 START 键 3 秒关闭手柄。";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold START for 3 seconds to turn off the controller.";
            }
            return temp;
        }

        public static string M302()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        2. 按住 L + R + START 键开机，电源灯闪烁。";
            }
            else
            {
                temp = "2. Hold L + R +START to turn on the controller, LED start to blink.";
            }
            return temp;
        }

        public static string M303()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        3. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// Mod-kit sequences have two steps, not three. There is no power-off step, and step one
        /// already starts the board with a button combination.
        /// </summary>
        public static string M30Modkit1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "1. 按住 Z + C + START 键开机，指示灯闪烁。";
            }
            else
            {
                temp = "1. Hold Z + C + START to turn on the controller. LED will blink.";
            }
            return temp;
        }

        /// <summary>
        /// Because kits have only two steps, this reconnect text is numbered "2." even though other
        /// sets use the same wording as step three.
        /// </summary>
        public static string M30Modkit2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "2. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "2. Connect to PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// Kit step one for a board started with SELECT + START; unlike most steps here, the
        /// Chinese text has no leading padding.
        /// </summary>
        public static string N30Modkit1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "1. 按住 SELECT + START 键开机，指示灯闪烁。";
            }
            else
            {
                temp = "1. Hold SELECT + START to turn on the controller. LED will blink.";
            }
            return temp;
        }

        /// <summary>
        /// Unlike M30Modkit2, step two here removes the shell and plugs the cable into the board
        /// itself.
        /// </summary>
        public static string N30Modkit2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "2. 拆掉外壳，将电路板通过 USB 缆线连接 PC。";
            }
            else
            {
                temp = "2. Remove the shell and insert USB on the DIY board";
            }
            return temp;
        }

        /// <summary>
        /// Only a step-one string is defined for this kit in this class, and it uses a single held
        /// button at power-on.
        /// </summary>
        public static string NGCModkit1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "1. 按住 Z 键开机，指示灯闪烁。";
            }
            else
            {
                temp = "1. Hold Z to turn on the controller. LED will blink.";
            }
            return temp;
        }

        /// <summary>
        /// Two-step set for models with dedicated POWER and PAIR buttons; step one powers off with
        /// a 3-second hold.
        /// </summary>
        public static string N30ProF30Pro1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "         1. 请断开 USB 缆线，按住电源键 3 秒关闭手柄。";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold POWER for 3 seconds to turn off the controller.";
            }
            return temp;
        }

        public static string N30ProF30Pro2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "         2. 按住配对键 + 电源键开机，指示灯闪烁。";
            }
            else
            {
                temp = "2. Hold POWER + PAIR LEDs will blink.";
            }
            return temp;
        }

        /// <summary>
        /// Covers both the original and V2 models in one string, with the V2 buttons given in
        /// parentheses after the original ones.
        /// </summary>
        public static string N30ProF30ProN30ProV2F30ProV21()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "1. 请拔下 USB 数据线，按 POWER ( V2 按 START ) 键 3 秒关闭手柄";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold POWER (START for V2) for 3 seconds to turn off the controller.";
            }
            return temp;
        }

        /// <summary>
        /// Step two likewise gives the V2 combination in parentheses after POWER + PAIR.
        /// </summary>
        public static string N30ProF30ProN30ProV2F30ProV22()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "2. 按住 POWER + PAIR ( V2 按 L1 + R1 + START ) 键开机，指示灯闪烁";
            }
            else
            {
                temp = "2. Hold POWER + PAIR (L1 + R1 + START for V2) for 3 seconds. Yellow LEDs will blink.";
            }
            return temp;
        }

        /// <summary>
        /// Step three of the combined set adds Chinese padding, while steps one and two of the same
        /// set have none.
        /// </summary>
        public static string N30ProF30ProN30ProV2F30ProV23()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "         3. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// V2-only sequence without the parenthesised alternative, for when the model alone is
        /// meant.
        /// </summary>
        public static string N30ProV2F30ProV21()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "1. 请拔下 USB 数据线，按住 START 键 3 秒关闭手柄";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold START for 3 seconds to turn off the controller.";
            }
            return temp;
        }

        /// <summary>
        /// The Chinese text adds that the combination is held for about one second; the English
        /// text only says to hold it.
        /// </summary>
        public static string N30ProV2F30ProV22()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "2. 按住 L1 + R1 + START 键开机（大约 1S）指示灯闪烁";
            }
            else
            {
                temp = "2. Hold L1 + R1 + START to turn on the controller, LED to blink.";
            }
            return temp;
        }

        /// <summary>
        /// The text ends at the letter v with no number, so the version comes from whatever the
        /// caller appends. For example, appending "1.2" gives "New Firmware v1.2".
        /// </summary>
        public static string NewFirmware()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "发现新固件 v";
            }
            else
            {
                temp = "New Firmware v";
            }
            return temp;
        }

        /// <summary>
        /// Filler message used when there is no further information to show.
        /// </summary>
        public static string notMessage()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "暂时没有更多信息";
            }
            else
            {
                temp = "No more information at this time";
            }
            return temp;
        }

        /// <summary>
        /// Both branches return a word meaning ignore, not "other"; go by the returned text, not
        /// the method name.
        /// </summary>
        public static string Other()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "忽略";
            }
            else
            {
                temp = "Ignore";
            }
            return temp;
        }

        /// <summary>
        /// Prompt asking the user to connect a device over USB before anything can be recognised.
        /// </summary>
        public static string promptUSB()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "请通过 USB 连接八位堂设备";
            }
            else
            {
                temp = "Connect dravaTix device to PC via USB";
            }
            return temp;
        }

        /// <summary>
        /// PlayStation-style kit: step one starts with L1 + R1 + START; step two is the same
        /// shell-removal text as N30Modkit2.
        /// </summary>
        public static string PSModkit1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "1. 按住 L1 + R1 + START 键开机，指示灯闪烁。";
            }
            else
            {
                temp = "1. Hold L1 + R1 + START to turn on the controller, LED to blink.";
            }
            return temp;
        }

        public static string PSModkit2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "2. 拆掉外壳，将电路板通过 USB 缆线连接 PC。";
            }
            else
            {
                temp = "2. Remove the shell and insert USB on the DIY board";
            }
            return temp;
        }

        /// <summary>
        /// Receiver sequence over a cable: unplug, then hold the pairing button while plugging back
        /// in. The hold and the reconnection are one step, so there are only two.
        /// </summary>
        public static string RR1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "1. 请断开 USB 缆线。";
            }
            else
            {
                temp = "1. Unplug the USB cable first.";
            }
            return temp;
        }

        public static string RR2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "2. 按住接收器配对键不放，再次用 USB 缆线连接到 PC，指示灯闪烁。";
            }
            else
            {
                temp = "2. Press and hold the pairing button on the receiver then plug in the USB cable. LED will blink.";
            }
            return temp;
        }

        /// <summary>
        /// S30 kit, started with L + R + START; its step two reconnects the controller without
        /// opening it.
        /// </summary>
        public static string S30Modkit1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "1. 按住 L + R + START 键开机，指示灯闪烁。";
            }
            else
            {
                temp = "1. Hold L + R + START to turn on the controller. LED will blink.";
            }
            return temp;
        }

        public static string S30Modkit2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "2. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "2. Connect to PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// Same English as S30Modkit1, but this method's Chinese form has leading padding and
        /// S30Modkit1's does not.
        /// </summary>
        public static string SN30Modkit1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "                1. 按住 L + R + START 键开机，指示灯闪烁。";
            }
            else
            {
                temp = "1. Hold L + R + START to turn on the controller. LED will blink.";
            }
            return temp;
        }

        /// <summary>
        /// The Chinese text puts a space before the comma, unlike PSModkit2 and N30Modkit2, so the
        /// three strings are not identical.
        /// </summary>
        public static string SN30Modkit2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "2. 拆掉外壳 , 将电路板通过 USB 缆线连接 PC。";
            }
            else
            {
                temp = "2. Remove the shell and insert USB on the DIY board";
            }
            return temp;
        }

        /// <summary>
        /// For this model the power cycle comes from taking out the battery pack, not from holding
        /// a button.
        /// </summary>
        public static string SN30Plus1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "           1. 断开 USB 缆线，取下电池。";
            }
            else
            {
                temp = "1. Unplug the USB cable then take out the battery pack";
            }
            return temp;
        }

        /// <summary>
        /// Step two puts the battery back and then holds L1 + R1 + START, restoring power in the
        /// update-mode start state.
        /// </summary>
        public static string SN30Plus2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "           2. 重新装上电池，再按住 L1 + R1 + START 键，电源指示灯闪烁。";
            }
            else
            {
                temp = "2. Put the battery pack in, then turn back on the controller by L1 + R1 + START";
            }
            return temp;
        }

        public static string SN30Plus3()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "           3. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// Three-step START sequence whose English matches start1 to start3 word for word.
        /// </summary>
        public static string SNProSFPro1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        1. 请断开 USB 缆线，按住 START 键 3 秒关闭手柄。";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold START for 3 seconds to turn off the controller.";
            }
            return temp;
        }

        public static string SNProSFPro2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        2. 按住 L1 + R1 + START 键，电源指示灯闪烁。";
            }
            else
            {
                temp = "2. Hold L1 + R1 +START to turn on the controller, LED to blink.";
            }
            return temp;
        }

        public static string SNProSFPro3()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        3. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// start1 to start3 return the same English as SNProSFPro1 to 3. Only the Chinese indent is
        /// wider here.
        /// </summary>
        public static string start1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "          1. 请断开 USB 缆线，按住 START 键 3 秒关闭手柄。";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold START for 3 seconds to turn off the controller.";
            }
            return temp;
        }

        public static string start2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "          2. 按住 L1 + R1 + START 键，电源指示灯闪烁。";
            }
            else
            {
                temp = "2. Hold L1 + R1 +START to turn on the controller, LED to blink.";
            }
            return temp;
        }

        public static string start3()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "          3. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// Plain label for starting the update.
        /// </summary>
        public static string Update()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "更新";
            }
            else
            {
                temp = "Update";
            }
            return temp;
        }

        /// <summary>
        /// The English label says "Update Manually", while the Chinese label names an advanced
        /// mode.
        /// </summary>
        public static string UpdateManually()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "高级模式";
            }
            else
            {
                temp = "Update Manually";
            }
            return temp;
        }

        /// <summary>
        /// USB receiver sequence: step one removes the receiver itself, not a cable.
        /// </summary>
        public static string USBRR1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "1. 请取下接收器。";
            }
            else
            {
                temp = "1. Unplug receiver.";
            }
            return temp;
        }

        /// <summary>
        /// Step two holds PAIR on the receiver while it is plugged back in; the light blinking
        /// signals the new state.
        /// </summary>
        public static string USBRR2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "2. 按住接收器配对键不放，再次连接到 PC，指示灯闪烁。";
            }
            else
            {
                temp = "2. Hold the PAIR button on the receiver then plug it into your PC again. LED will blink.";
            }
            return temp;
        }

        /// <summary>
        /// Both branches return the same text, so the result does not depend on the language check.
        /// </summary>
        public static string Version()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "Version:";
            }
            else
            {
                temp = "Version:";
            }
            return temp;
        }

        /// <summary>
        /// Label for opening the website.
        /// </summary>
        public static string Website()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "官网";
            }
            else
            {
                temp = "Website";
            }
            return temp;
        }

        /// <summary>
        /// This sequence powers off with a 6-second hold, twice the 3 seconds used by every other
        /// power-off step in this class.
        /// </summary>
        public static string xCloud1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        1. 请断开 USB 缆线，按住 Xbox 键 6 秒关闭手柄。";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold Xbox for 6 seconds to turn off the controller.";
            }
            return temp;
        }

        /// <summary>
        /// Step two uses the shoulder buttons LB + RB together with the central button.
        /// </summary>
        public static string xCloud2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        2. 按住 LB + RB + Xbox 键开机，电源灯闪烁。";
            }
            else
            {
                temp = "2. Hold LB + RB + Xbox to turn on the controller, LED to blink.";
            }
            return temp;
        }

        public static string xCloud3()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        3. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// Zero-series sequence: 3-second START hold, then L + R + START, then reconnect.
        /// </summary>
        public static string zero21()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        1. 请断开 USB 缆线，按住 START 键 3 秒关闭手柄。";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold START for 3 seconds to turn off the controller.";
            }
            return temp;
        }

        public static string zero22()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        2. 按住 L + R + START 键，指示灯闪烁。";
            }
            else
            {
                temp = "2. Hold L + R + START to turn on the controller, LED to blink.";
            }
            return temp;
        }

        public static string zero23()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "        3. 再次用 USB 缆线连接手柄。";
            }
            else
            {
                temp = "3. Connect to PC via USB cable.";
            }
            return temp;
        }



        /// <summary>
        /// Step one here only disconnects the cable. The step-two strings below (pro2Wired2,
        /// pro2XOBXWired2, m30xbox) plug the cable in while buttons are held, so no step three is
        /// needed.
        /// </summary>
        public static string pro2Wired1()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "                1. 请断开 USB。";
            }
            else
            {
                temp = "1. Disconnect the USB cable.";
            }
            return temp;
        }


        /// <summary>
        /// Step-one alternative that also powers off with a 3-second Home hold before reconnecting.
        /// </summary>
        public static string HomeKEY()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "                1. 请断开 USB 缆线，按住 Home 键 3 秒关闭手柄。";
            }
            else
            {
                temp = "1. Unplug the USB cable first then hold HOME for 3 seconds to turn off the controller.";
            }
            return temp;
        }

        /// <summary>
        /// Step two holds L + R while plugging in; pro2XOBXWired2 and m30xbox differ only in the
        /// buttons named.
        /// </summary>
        public static string pro2Wired2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "                2. 按住 L + R 同时插入 USB，指示灯闪烁。";
            }
            else
            {
                temp = "2. Hold L + R buttons then plug the controller into your PC. LED starts to blink.";
            }
            return temp;
        }

        /// <summary>
        /// Same as pro2Wired2, with LB + RB instead of L + R.
        /// </summary>
        public static string pro2XOBXWired2()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "                2. 按住 LB + RB 同时插入 USB，指示灯闪烁。";
            }
            else
            {
                temp = "2. Hold LB + RB buttons then plug the controller into your PC. LED starts to blink.";
            }
            return temp;
        }

        /// <summary>
        /// Numbered "2." despite the name, with LSB + LB held while the cable goes in.
        /// </summary>
        public static string m30xbox()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "                2. 按住 LSB + LB 同时插入 USB，指示灯闪烁。";
            }
            else
            {
                temp = "2. Hold LSB + LB buttons then plug the controller into your PC. LED starts to blink.";
            }
            return temp;
        }

        /// <summary>
        /// Warning shown when the chosen firmware does not fit the connected controller, asking for
        /// the latest one instead.
        /// </summary>
        public static string notSupportUpdateTisp()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "此手柄不支持该固件,请选择最新的固件";
            }
            else
            {
                temp = "This firmware version does not support the controller, please select the latest one to update.";
            }
            return temp;
        }

        /// <summary>
        /// The Chinese text, prefixed with an asterisk, is shared word for word with
        /// rrTispGamepadUpdate. The English text instead asks for the controller to be connected by
        /// cable.
        /// </summary>
        public static string gamepadTispRRUpdate()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "* 请分别更新手柄与接收器。";
            }
            else
            {
                temp = "Please connect the controller via USB cable.";
            }
            return temp;
        }

        /// <summary>
        /// The English text asks for the cable to be moved from the controller to the receiver.
        /// </summary>
        public static string rrTispGamepadUpdate()
        {
            string temp = "";
            if (Tools.IsChineseSimple())
            {
                temp = "* 请分别更新手柄与接收器。";
            }
            else
            {
                temp = "Please unplug the USB cable from controller and plug the receiver in.";
            }
            return temp;
        }
    }
}
