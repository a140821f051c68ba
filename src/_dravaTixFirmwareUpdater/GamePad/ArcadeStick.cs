/*
 * Describes each supported controller, receiver and adapter model as a subclass of
 * GamePadDetailsBase whose overrides return fixed values: a numeric type code, a display name, a
 * USB product ID with its pid_original() twin, the vendor ID, and two images from Resources. Every
 * name() override except ClassicRR's also writes the inherited IschangeBoot flag, so that flag
 * reflects a model only once its name() has run. Most names branch on Tools.IsChineseSimple(),
 * returning a Simplified Chinese string when it is true and an English string otherwise; the rest
 * return one string in every language. Several type codes are shared by two classes, so a caller
 * that has to tell those models apart must compare pid() as well as type().
 */
using System.Drawing;
using _dravaTixFirmwareUpdater.Data;
using _dravaTixFirmwareUpdater.Others;
using _dravaTixFirmwareUpdater.Properties;


namespace _dravaTixFirmwareUpdater.GamePad
{
    /// <summary>
    /// 街机摇杆
    /// </summary>
    public class ArcadeStick : GamePadDetailsBase
    {
        /// <summary>
        /// Type code 34 appears in no other class in this file, so for this model the type alone is
        /// enough to pick it out.
        /// </summary>
        public override int type()
        {
            return 34;
        }

        public override string name()
        {
            // The flag is assigned before the language check, so both return paths leave
            // IschangeBoot true; until name() is called the flag holds whatever value it had
            // before.
            IschangeBoot = true;
            // Exactly one of the two returns runs: the Chinese string when IsChineseSimple() is
            // true, the English string in every other case.
            if (Tools.IsChineseSimple())
            {
                return "街机摇杆V3";
            }
            return "dravaTix Arcade Stick V3";
        }

        /// <summary>
        /// 36890 is above the 32767 that a signed short could hold, so the ushort return type
        /// matters here; ushort covers the full 0 to 65535 range a USB product ID can take.
        /// </summary>
        public override ushort pid()
        {
            return 36890;
        }

        /// <summary>
        /// This returns the same value as pid(), as in most entries.
        /// </summary>
        public override ushort pid_original()
        {
            return 36890;
        }

        /// <summary>
        /// Every class in this file returns the same vendor ID, 11720, so vid() never separates two
        /// models here; only type() and pid() do.
        /// </summary>
        public override ushort vid()
        {
            return 11720;
        }

        /// <summary>
        /// Each class returns one resource from miniPicture() and a different one from
        /// updatePicture(); some classes below share the same pair with other models.
        /// </summary>
        public override Image miniPicture()
        {
            return Resources.arcadeStick_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.arcadeStick_tx;
        }
    }

    /// <summary>
    /// Type 52 appears only here. Both pid() and pid_original() read
    /// Const.ArcadeStickReceiverXBOX_PID, so changing that constant changes both results together.
    /// </summary>
    public class ArcadeStickReceiverXBOX : GamePadDetailsBase
    {
        public override int type()
        {
            return 52;
        }

        public override string name()
        {
            IschangeBoot = true;
            // The Chinese name mentions Xbox while the English string returned below does not, so
            // the two languages label this receiver differently.
            if (Tools.IsChineseSimple())
            {
                return "街机摇杆 Xbox 版接收器";
            }
            return "dravaTix Arcade Stick Receiver";
        }

        public override ushort pid()
        {
            return Const.ArcadeStickReceiverXBOX_PID;
        }

        public override ushort pid_original()
        {
            return Const.ArcadeStickReceiverXBOX_PID;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            // UltimateRR with usbrr_mini is also the image pair of IDLEJLUltimate24GReceiverSTART,
            // UltimateYoungRR, IDLEJLUltimateReceiver and IDLEJLUltimate24GReceiver, so the images
            // alone cannot tell these receivers apart.
            return Resources.UltimateRR;
        }

        public override Image updatePicture()
        {
            return Resources.usbrr_mini;
        }
    }

    /// <summary>
    /// Type 6 is used only by this class. This is the one class here whose name() leaves
    /// IschangeBoot untouched, so after calling it the flag keeps whatever value it already had.
    /// </summary>
    public class ClassicRR : GamePadDetailsBase
    {
        public override int type()
        {
            return 6;
        }

        public override string name()
        {
            // Only the displayed string depends on the language; no state is changed on either
            // path.
            if (Tools.IsChineseSimple())
            {
                return "Classic 无线接收器";
            }
            return "dravaTix Classic RR";
        }

        public override ushort pid()
        {
            return 12546;
        }

        public override ushort pid_original()
        {
            return 12546;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.ClassicRR_New_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.NesMiniRR;
        }
    }

    /// <summary>
    /// Type 26 is used only by this class. Its name() has no language branch, so the English string
    /// is returned whatever IsChineseSimple() would report, while the flag is still set to true.
    /// </summary>
    public class Dogbone : GamePadDetailsBase
    {
        public override int type()
        {
            return 26;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix Dogbone Modkit";
        }

        public override ushort pid()
        {
            return 20489;
        }

        public override ushort pid_original()
        {
            return 20489;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.dogboneKit_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.dogbone_tx;
        }
    }

    /// <summary>
    /// This entry shares type 43 and the English name "dravaTix Ultimate 2.4g" with
    /// IDLEJLUltimate24G. Its PID comes from Const.IDLEJLUltimate_START, while the other uses
    /// Const.IDLEJLUltimate24G_G, so the PID is the only thing that can separate them.
    /// </summary>
    public class IDLEJLUltimate24GSTART : GamePadDetailsBase
    {
        public override int type()
        {
            return 43;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                // Apart from this Chinese string and the PID, every member matches
                // IDLEJLUltimate24G, including the Ultimate24 and Ultimate_tx images.
                return "猎户座 PC START版手柄";
            }
            return "dravaTix Ultimate 2.4g";
        }

        public override ushort pid()
        {
            return Const.IDLEJLUltimate_START;
        }

        public override ushort pid_original()
        {
            return Const.IDLEJLUltimate_START;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.Ultimate24;
        }

        public override Image updatePicture()
        {
            return Resources.Ultimate_tx;
        }
    }

    /// <summary>
    /// Type 44, PID 12307, vendor 11720, the English name and both images all match
    /// IDLEJLUltimate24GReceiver; only the Chinese string from name() differs, so no numeric member
    /// separates these two classes.
    /// </summary>
    public class IDLEJLUltimate24GReceiverSTART : GamePadDetailsBase
    {
        public override int type()
        {
            return 44;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                // This Chinese string is the single value that differs from
                // IDLEJLUltimate24GReceiver's output.
                return "猎户座 PC START版接收器";
            }
            return "dravaTix Ultimate 2.4g Receiver";
        }

        public override ushort pid()
        {
            // The same literal 12307 is returned by IDLEJLUltimate24GReceiver, so a lookup by PID
            // finds two classes for this ID.
            return 12307;
        }

        public override ushort pid_original()
        {
            return 12307;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.UltimateRR;
        }

        public override Image updatePicture()
        {
            return Resources.usbrr_mini;
        }
    }

    /// <summary>
    /// Shares type 60, the name string and both Micro images with Mirco; the PID, read from
    /// Const.microKeyboard instead of Const.micro, is the member that separates the two.
    /// </summary>
    public class MircoKeyboard : GamePadDetailsBase
    {
        public override int type()
        {
            // Unlike most classes, type() also sets IschangeBoot, so in this class and in Mirco
            // the flag becomes true on whichever of type() or name() runs first.
            IschangeBoot = true;
            return 60;
        }

        public override string name()
        {
            IschangeBoot = true;
            // No language branch: this string is returned in every language.
            return "dravaTix Mirco gamepad";
        }

        public override ushort pid()
        {
            return Const.microKeyboard;
        }

        public override ushort pid_original()
        {
            return Const.microKeyboard;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.Mirco_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.Micro_tx;
        }
    }

    /// <summary>
    /// Counterpart of MircoKeyboard with the same type 60, name and images; its pid() and
    /// pid_original() read Const.micro.
    /// </summary>
    public class Mirco : GamePadDetailsBase
    {
        public override int type()
        {
            // As in MircoKeyboard, reading the type code alone is enough to make IschangeBoot true
            // for this model.
            IschangeBoot = true;
            return 60;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix Mirco gamepad";
        }

        public override ushort pid()
        {
            return Const.micro;
        }

        public override ushort pid_original()
        {
            return Const.micro;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.Mirco_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.Micro_tx;
        }
    }

    /// <summary>
    /// N64转接头
    /// </summary>
    public class N64ModkitSwitch : GamePadDetailsBase
    {
        /// <summary>
        /// Type 53 is shared with N64Modkit; this class returns the literal 36884 as its PID while
        /// N64Modkit reads Const.N64Modkit_PID, and every other member returns the same values in
        /// both.
        /// </summary>
        public override int type()
        {
            return 53;
        }

        public override string name()
        {
            // No language branch, so both N64 classes show this English name in every language.
            IschangeBoot = true;
            return "dravaTix N64 Modkit";
        }

        public override ushort pid()
        {
            // This literal is what separates this class from N64Modkit, since type, name, vendor
            // and images are identical.
            return 36884;
        }

        public override ushort pid_original()
        {
            return 36884;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image updatePicture()
        {
            return Resources.N64_tx;
        }

        public override Image miniPicture()
        {
            return Resources.N64Kit_Normal;
        }
    }

    /// <summary>
    /// N64转接头
    /// </summary>
    public class N64Modkit : GamePadDetailsBase
    {
        /// <summary>
        /// Because type 53 matches N64ModkitSwitch, a search by type alone yields two classes;
        /// pid() is the member that tells them apart.
        /// </summary>
        public override int type()
        {
            return 53;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix N64 Modkit";
        }

        public override ushort pid()
        {
            // Reads the PID from Const, so this value changes with that field while
            // N64ModkitSwitch's literal stays fixed.
            return Const.N64Modkit_PID;
        }

        public override ushort pid_original()
        {
            return Const.N64Modkit_PID;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image updatePicture()
        {
            return Resources.N64_tx;
        }

        public override Image miniPicture()
        {
            return Resources.N64Kit_Normal;
        }
    }

    /// <summary>
    /// NEOGEO
    /// </summary>
    public class NEOGEO : GamePadDetailsBase
    {
        /// <summary>
        /// Type 57 belongs only to this class; NEOGEORR below uses type 58 and its own
        /// Const.NEOGEO_RR product ID.
        /// </summary>
        public override int type()
        {
            return 57;
        }

        /// <summary>
        /// In Simplified Chinese mode the name is returned without the "dravaTix" prefix used by
        /// the English name.
        /// </summary>
        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "NEOGEO";
            }
            return "dravaTix NEOGEO";
        }

        public override ushort pid()
        {
            // Both PID methods read Const.NEOGEO, so they always agree.
            return Const.NEOGEO;
        }

        public override ushort pid_original()
        {
            return Const.NEOGEO;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.NEOGEO_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.NeoGeo_tx;
        }
    }

    /// <summary>
    /// NGC转接头
    /// </summary>
    public class NGCModkit : GamePadDetailsBase
    {
        /// <summary>
        /// Type 91 belongs only to this class; name() has no language branch and returns the
        /// English string everywhere.
        /// </summary>
        public override int type()
        {
            return 91;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix NGC Modkit";
        }

        public override ushort pid()
        {
            // Both PID methods read Const.NGCModkit_PID, keeping the value defined in one place.
            return Const.NGCModkit_PID;
        }

        public override ushort pid_original()
        {
            return Const.NGCModkit_PID;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image updatePicture()
        {
            return Resources.NGC_tx;
        }

        public override Image miniPicture()
        {
            return Resources.NGCKit_Normal;
        }
    }


    /// <summary>
    /// Type 99 belongs only to this class; both pid() and pid_original() read Const.SaturnAdapter,
    /// and the images are the SSRR pair used by no other class here.
    /// </summary>
    public class SaturnAdapter : GamePadDetailsBase
    {
        public override int type()
        {
            return 99;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                // The Chinese name is chosen only when IsChineseSimple() is true; otherwise the
                // English string below is returned.
                return "土星无线接收器";
            }
            return "dravaTix Retro Receiver for Saturn";
        }

        public override ushort pid()
        {
            return Const.SaturnAdapter;
        }

        public override ushort pid_original()
        {
            return Const.SaturnAdapter;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.SSRR_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.SSRR_tx;
        }
    }

    /// <summary>
    /// Type 92 belongs only to this class, one above NGCModkit's 91, though nothing in this file
    /// ties the two codes together; the PID comes from Const.NGCAdapter.
    /// </summary>
    public class NGCAdapter : GamePadDetailsBase
    {
        public override int type()
        {
            return 92;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "NGC 无线接收器";
            }
            return "dravaTix Retro Receiver for NGC";
        }

        public override ushort pid()
        {
            return Const.NGCAdapter;
        }

        public override ushort pid_original()
        {
            return Const.NGCAdapter;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            // The small image here is the NGCRR_Heighligh resource rather than a resource with the
            // _Normal suffix that most other classes use.
            return Resources.NGCRR_Heighligh;
        }

        public override Image updatePicture()
        {
            return Resources.NGCRR_tx;
        }
    }

    /// <summary>
    /// Type 96 belongs only to this class; its images are its own UltimateC2NS pair, not the
    /// UltimateC_tx update image shared by UltimateCNS and UltimateC24G.
    /// </summary>
    public class UltimateC2NS : GamePadDetailsBase
    {
        public override int type()
        {
            return 96;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "猎户座青春版 2 蓝牙";
            }
            return "dravaTix Ultimate 2C Bluetooth";
        }

        public override ushort pid()
        {
            return Const.UltimateC2NS;
        }

        public override ushort pid_original()
        {
            return Const.UltimateC2NS;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.UltimateC2NS_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.UltimateC2NS_tx;
        }
    }

    /// <summary>
    /// Type 100 is the highest type code in this file; the images are the A_80LB pair, which no
    /// other class returns.
    /// </summary>
    public class UltimateMG : GamePadDetailsBase
    {
        public override int type()
        {
            return 100;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                // Chosen only under Simplified Chinese; the English string below covers every
                // other case.
                return "猎户座拉伸手柄";
            }
            return "dravaTix Ultimate MG";
        }

        public override ushort pid()
        {
            return Const.UltimateMG;
        }

        public override ushort pid_original()
        {
            return Const.UltimateMG;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.A_80LB_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.A_80LB_tx;
        }
    }

    /// <summary>
    /// Shares type 79, both name strings and both MGX images with UltimateMGX; the PID,
    /// Const.UltimateMGX_Black against Const.UltimateMGX, is the only member that differs.
    /// </summary>
    public class UltimateMGX_Black : GamePadDetailsBase
    {
        public override int type()
        {
            return 79;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "猎户座拉伸手柄 Xbox 版";
            }
            return "dravaTix Ultimate MGX";
        }

        public override ushort pid()
        {
            // This constant is the only value separating this class from UltimateMGX, so the two
            // Const fields need to stay different for a PID lookup to find one class.
            return Const.UltimateMGX_Black;
        }

        public override ushort pid_original()
        {
            return Const.UltimateMGX_Black;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.MGX_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.MGX_tx;
        }
    }

    /// <summary>
    /// Same type, names and images as UltimateMGX_Black; only pid() and pid_original(), which read
    /// Const.UltimateMGX, differ.
    /// </summary>
    public class UltimateMGX : GamePadDetailsBase
    {
        public override int type()
        {
            return 79;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "猎户座拉伸手柄 Xbox 版";
            }
            return "dravaTix Ultimate MGX";
        }

        public override ushort pid()
        {
            return Const.UltimateMGX;
        }

        public override ushort pid_original()
        {
            return Const.UltimateMGX;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.MGX_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.MGX_tx;
        }
    }

    /// <summary>
    /// Type 66 belongs only to this class; its update image UltimateC_tx is shared with
    /// UltimateC24G while its small image is its own UltimateC_BT_Normal.
    /// </summary>
    public class UltimateCNS : GamePadDetailsBase
    {
        public override int type()
        {
            return 66;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "猎户座青春版蓝牙";
            }
            return "dravaTix Ultimate C Bluetooth";
        }

        public override ushort pid()
        {
            return Const.UltimateCNS;
        }

        public override ushort pid_original()
        {
            return Const.UltimateCNS;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.UltimateC_BT_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.UltimateC_tx;
        }
    }

    /// <summary>
    /// Type 50 belongs only to this class; unlike UltimateCNS and UltimateC24G it returns its own
    /// update image, UltimateC_Wired_tx.
    /// </summary>
    public class UltimateCWired : GamePadDetailsBase
    {
        public override int type()
        {
            return 50;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "猎户座青春版有线";
            }
            return "dravaTix Ultimate C Wired";
        }

        public override ushort pid()
        {
            // Both PID methods read Const.UltimateCWired, so they always return the same value.
            return Const.UltimateCWired;
        }

        public override ushort pid_original()
        {
            return Const.UltimateCWired;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.UltimateC_Wired_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.UltimateC_Wired_tx;
        }
    }

    /// <summary>
    /// Type 48 belongs only to this class; UltimateYoungRR uses the next code, 49, and a separate
    /// Const product ID.
    /// </summary>
    public class UltimateC24G : GamePadDetailsBase
    {
        public override int type()
        {
            return 48;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "猎户座青春版无线";
            }
            return "dravaTix Ultimate C 2.4g";
        }

        public override ushort pid()
        {
            return Const.UltimateC24G;
        }

        public override ushort pid_original()
        {
            return Const.UltimateC24G;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            // The small image is UltimateC while updatePicture() returns the UltimateC_tx resource
            // that UltimateCNS also uses.
            return Resources.UltimateC;
        }

        public override Image updatePicture()
        {
            return Resources.UltimateC_tx;
        }
    }

    /// <summary>
    /// This is the receiver of UltimateC24G, type 49.
    /// </summary>
    public class UltimateYoungRR : GamePadDetailsBase
    {
        public override int type()
        {
            return 49;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "猎户座青春版接收器";
            }
            return "dravaTix Ultimate C 2.4g Receiver";
        }

        public override ushort pid()
        {
            // Both PID methods read Const.UltimateYoungRR, so a change to that constant moves
            // both.
            return Const.UltimateYoungRR;
        }

        public override ushort pid_original()
        {
            return Const.UltimateYoungRR;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.UltimateRR;
        }

        public override Image updatePicture()
        {
            return Resources.usbrr_mini;
        }
    }

    /// <summary>
    /// Type 58 belongs only to this class; its small image is UltimateRR_Block rather than the
    /// UltimateRR used by the other receivers, while updatePicture() returns the shared usbrr_mini.
    /// </summary>
    public class NEOGEORR : GamePadDetailsBase
    {
        public override int type()
        {
            return 58;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "NEOGEO 接收器";
            }
            return "dravaTix NEOGEO Receiver";
        }

        public override ushort pid()
        {
            // Both PID methods read Const.NEOGEO_RR, separate from NEOGEO's Const.NEOGEO.
            return Const.NEOGEO_RR;
        }

        public override ushort pid_original()
        {
            return Const.NEOGEO_RR;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.UltimateRR_Block;
        }

        public override Image updatePicture()
        {
            return Resources.usbrr_mini;
        }
    }

    /// <summary>
    /// Type 69. The vendor ID is 11720, but the names carry no "dravaTix" prefix in either
    /// language.
    /// </summary>
    public class M30WiredXbox : GamePadDetailsBase
    {
        public override int type()
        {
            return 69;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "M30 有线 Xbox 版";
            }
            return "M30 Wired for Xbox";
        }

        public override ushort pid()
        {
            // The PID is a literal, as in ArcadeStick and the F30 classes, rather than a Const
            // field, so it changes only by editing both methods here.
            return 8202;
        }

        public override ushort pid_original()
        {
            return 8202;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.M30_Xbox_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.M30_Xbox_tx;
        }
    }

    /// <summary>
    /// Type 41 belongs only to this class; its PID comes from Const.IDLEJLUltimate and its update
    /// image Ultimate_tx is shared with both type 43 classes.
    /// </summary>
    public class IDLEJLUltimate : GamePadDetailsBase
    {
        public override int type()
        {
            return 41;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "猎户座 NS 版手柄";
            }
            return "dravaTix Ultimate BT";
        }

        public override ushort pid()
        {
            // Both PID methods read the same constant, so they never disagree.
            return Const.IDLEJLUltimate;
        }

        public override ushort pid_original()
        {
            return Const.IDLEJLUltimate;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.UltimateBT;
        }

        public override Image updatePicture()
        {
            return Resources.Ultimate_tx;
        }
    }

    /// <summary>
    /// Type 43 is shared with IDLEJLUltimate24GSTART, which returns the same English name and
    /// images; pid() here reads Const.IDLEJLUltimate24G_G and is what distinguishes this class.
    /// </summary>
    public class IDLEJLUltimate24G : GamePadDetailsBase
    {
        public override int type()
        {
            return 43;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                // This Chinese string also differs from IDLEJLUltimate24GSTART's, so under
                // Simplified Chinese the two classes can be told apart by name as well.
                return "猎户座 PC 版手柄";
            }
            return "dravaTix Ultimate 2.4g";
        }

        public override ushort pid()
        {
            return Const.IDLEJLUltimate24G_G;
        }

        public override ushort pid_original()
        {
            return Const.IDLEJLUltimate24G_G;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.Ultimate24;
        }

        public override Image updatePicture()
        {
            return Resources.Ultimate_tx;
        }
    }

    /// <summary>
    /// Type 45 belongs only to this class; its PID comes from Const.IDLEJLUltimate_wired and it has
    /// its own Ultimate_Wired image pair.
    /// </summary>
    public class IDLEJLUltimateWired : GamePadDetailsBase
    {
        public override int type()
        {
            return 45;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "猎户座有线 PC 版";
            }
            return "dravaTix Ultimate Wired";
        }

        public override ushort pid()
        {
            return Const.IDLEJLUltimate_wired;
        }

        public override ushort pid_original()
        {
            return Const.IDLEJLUltimate_wired;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.Ultimate_Wired_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.Ultimate_Wired_tx;
        }
    }

    /// <summary>
    /// Type 42 belongs only to this class; its PID comes from Const.IDLEJLUltimate_RR, and its
    /// images are the UltimateRR and usbrr_mini pair shared by the other receivers.
    /// </summary>
    public class IDLEJLUltimateReceiver : GamePadDetailsBase
    {
        public override int type()
        {
            return 42;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                return "猎户座 NS 版接收器";
            }
            return "dravaTix Ultimate BT Receiver";
        }

        public override ushort pid()
        {
            return Const.IDLEJLUltimate_RR;
        }

        public override ushort pid_original()
        {
            return Const.IDLEJLUltimate_RR;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.UltimateRR;
        }

        public override Image updatePicture()
        {
            return Resources.usbrr_mini;
        }
    }

    /// <summary>
    /// Matches IDLEJLUltimate24GReceiverSTART in every member except the Chinese name, including
    /// type 44, PID 12307, vendor 11720 and both images.
    /// </summary>
    public class IDLEJLUltimate24GReceiver : GamePadDetailsBase
    {
        public override int type()
        {
            return 44;
        }

        public override string name()
        {
            IschangeBoot = true;
            if (Tools.IsChineseSimple())
            {
                // The only output that differs from IDLEJLUltimate24GReceiverSTART, and only when
                // IsChineseSimple() is true.
                return "猎户座 PC 版接收器";
            }
            return "dravaTix Ultimate 2.4g Receiver";
        }

        public override ushort pid()
        {
            return 12307;
        }

        public override ushort pid_original()
        {
            return 12307;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.UltimateRR;
        }

        public override Image updatePicture()
        {
            return Resources.usbrr_mini;
        }
    }

    /// <summary>
    /// Type 46 with literal PID 20753; Lite2 follows with 47 and 20754, consecutive in both, though
    /// each value is written out separately rather than derived.
    /// </summary>
    public class LiteSE : GamePadDetailsBase
    {
        public override int type()
        {
            return 46;
        }

        public override string name()
        {
            IschangeBoot = true;
            // No language branch, so this English name is used in every language.
            return "dravaTix Lite SE";
        }

        public override ushort pid()
        {
            return 20753;
        }

        public override ushort pid_original()
        {
            return 20753;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.LiteSE_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.LiteSE_tx;
        }
    }

    /// <summary>
    /// Type 47 and PID 20754 belong only to this class; name() returns one string in every language
    /// and sets the flag to true.
    /// </summary>
    public class Lite2 : GamePadDetailsBase
    {
        public override int type()
        {
            return 47;
        }

        public override string name()
        {
            IschangeBoot = true;
            return "dravaTix Lite 2";
        }

        public override ushort pid()
        {
            return 20754;
        }

        public override ushort pid_original()
        {
            return 20754;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.Lite2_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.Lite2_tx;
        }
    }

    /// <summary>
    /// Type 28 with literal PID 36889, one below ArcadeStick's 36890; each is written out
    /// separately, so changing one leaves the other alone.
    /// </summary>
    public class Lite : GamePadDetailsBase
    {
        public override int type()
        {
            return 28;
        }

        public override string name()
        {
            IschangeBoot = true;
            // No language branch; the flag is set to true before returning.
            return "dravaTix Lite";
        }

        public override ushort pid()
        {
            return 36889;
        }

        public override ushort pid_original()
        {
            return 36889;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.lite;
        }

        public override Image updatePicture()
        {
            return Resources.lite_tx;
        }
    }

    /// <summary>
    /// Type 2 belongs only to this class. F30, F30ArcadeStick and F30Pro are the only classes here
    /// whose name() sets IschangeBoot to false.
    /// </summary>
    public class F30 : GamePadDetailsBase
    {
        public override int type()
        {
            return 2;
        }

        public override string name()
        {
            // Setting false rather than true means that after this name() runs the flag reads
            // false, whatever value it held before.
            IschangeBoot = false;
            return "dravaTix F30 GamePad";
        }

        public override ushort pid()
        {
            // 43793 is above 32767, so it fits a ushort but would not fit a signed short.
            return 43793;
        }

        public override ushort pid_original()
        {
            return 43793;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.F30_New_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.fc30;
        }
    }

    /// <summary>
    /// Type 5 with literal PID 4098 belongs only to this class; like the other F30 classes its
    /// name() sets the flag to false.
    /// </summary>
    public class F30ArcadeStick : GamePadDetailsBase
    {
        public override int type()
        {
            return 5;
        }

        public override string name()
        {
            // The flag is set before the language check, so both return paths leave it false.
            IschangeBoot = false;
            if (Tools.IsChineseSimple())
            {
                return "F30 街机摇杆";
            }
            return "dravaTix F30 Arcade Stick";
        }

        public override ushort pid()
        {
            return 4098;
        }

        public override ushort pid_original()
        {
            return 4098;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.FC30ArcadeStick_New_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.nesjoy_Update;
        }
    }

    /// <summary>
    /// Type 1 is the lowest type code in this file; name() sets the flag to false and has no
    /// language branch.
    /// </summary>
    public class F30Pro : GamePadDetailsBase
    {
        public override int type()
        {
            return 1;
        }

        public override string name()
        {
            IschangeBoot = false;
            return "dravaTix F30 Pro";
        }

        public override ushort pid()
        {
            // 36864 is a literal returned by both PID methods, like the other F30 classes' PIDs.
            return 36864;
        }

        public override ushort pid_original()
        {
            return 36864;
        }

        public override ushort vid()
        {
            return 11720;
        }

        public override Image miniPicture()
        {
            return Resources.N30Pro_New_Normal;
        }

        public override Image updatePicture()
        {
            return Resources.fc30pro;
        }
    }
}
