/*
 * Builds the catalogue of supported models as fresh GamePadDetailsBase objects, one per model
 * class, in a fixed order that lookups depend on. Each call returns new instances, so setting
 * Version, Beta or IschangeBoot on an entry from one list never changes the entries of the next
 * call's list.
 */
using System.Collections.Generic;
using _dravaTixFirmwareUpdater.GamePad;

namespace _dravaTixFirmwareUpdater.Data
{
    /// <summary>
    /// Static and stateless: the list is rebuilt on every call rather than cached.
    /// </summary>
    public static class GamePadDetailsList
    {
        /// <summary>
        /// A new instance of every catalogue entry. Tools.gamepadWithBuf takes the first entry whose
        /// PID matches, so N30N302 and SN30SN302 stand before N30 and SN30, which share their PIDs:
        /// UpdatePrompt.findBoot tells V1 from V2 once the device is in update mode.
        /// </summary>
        public static List<GamePadDetailsBase> gamePadDetailsList()
        {
            // Because the earliest PID match wins, any new entry that shares a PID with an
            // existing one is picked only if it goes before it. An entry placed after another with
            // the same PID is never returned by that lookup. The choice between V1 and V2 for
            // these shared-PID pairs is made later, from the device in update mode, not by this
            // order.
            return new List<GamePadDetailsBase>
            {
                new N30N302(), new SN30SN302(), new N30(), new SN30(), new N302(), new SN30V2(),
                new ArcadeStick(), new ArcadeStickReceiverXBOX(), new ClassicRR(), new Dogbone(),
                new MircoKeyboard(), new Mirco(), new N64ModkitSwitch(), new N64Modkit(), new NEOGEO(),
                new NGCModkit(), new SaturnAdapter(), new NGCAdapter(), new UltimateC2NS(), new UltimateMG(),
                new UltimateMGX_Black(), new UltimateMGX(), new UltimateCNS(), new UltimateCWired(),
                new UltimateC24G(), new UltimateYoungRR(), new NEOGEORR(), new M30WiredXbox(),
                new IDLEJLUltimate(), new IDLEJLUltimate24G(), new IDLEJLUltimateWired(),
                new IDLEJLUltimateReceiver(), new IDLEJLUltimate24GReceiver(), new IDLEJLUltimate24GSTART(),
                new IDLEJLUltimate24GReceiverSTART(), new LiteSE(), new Lite2(), new Lite(), new F30(),
                new F30ArcadeStick(), new F30Pro(), new ArcadeStickReceiver(), new GBAdapter(), new IDLE(),
                new IDLE24(), new M30(), new M30Modkit(), new MDRR(), new N30ArcadeStick(), new N30Modkit(),
                new N30NS(), new N30Pro(), new N30Pro2(), new N30ProN30Pro2(), new N64(), new NESRR(),
                new PSAdapter(), new PlayStationClassicModkit(), new PlayStationModkit(), new Pro2(),
                new Pro2CY(), new Pro2Wired(), new Pro2WiredForXBOX(), new UltimateWiredForXBOX(),
                new XCloudNew(), new XCloud(), new SymphonyArcade(), new S30(), new SF30Pro(), new SFCRR(),
                new SN30Modkit(), new SN30Plus(), new SN30PlusWireless(), new SN30PlusWirelessRR(),
                new SN30Pro(), new USB24G(), new USBAdapterForMD(), new IDLEJL(), new USBAdapter2(),
                new Zero2()
            };
        }
    }
}
