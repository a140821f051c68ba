/*
 * Probes for a gamepad on a background thread. It either reports a NEOGEO device and its firmware
 * version to a callback, or plays rumble patterns on the four XInput slots. If SHid finds VID
 * 0x045E / PID 0x02FF, it runs the host rumble sequence twice. Otherwise it reads 29 bytes through
 * the native call; when they identify a NEOGEO at version 108 or lower, it builds the device and
 * invokes the callback. In every other case it runs the standard rumble sequence six times, and
 * that sequence sets S_ChangeModeTools.changeModeType to 2 for each connected controller.
 */
using System;
using System.Threading;
using _dravaTixFirmwareUpdater.GamePad;
using System.Runtime.InteropServices;
using J2i.Net.XInputWrapper;

namespace _dravaTixFirmwareUpdater.Hid
{
    public static class Xinput
    {
        [DllImport("dravaTixFirmwareUpdaterTools.dll", EntryPoint = "read_xbox_data")]
        private static extern bool read_xbox_data(byte[] readData, int readLength);


        /// <summary>
        /// Returns at once; the delegate is handed over as the thread argument, so block runs on
        /// the worker thread, not on the caller's.
        /// </summary>
        public static void findXinputAndVersion(FindedXinputGamePadDelegate block)
        {
            Thread th = new Thread(new ParameterizedThreadStart(start));
            th.Start(block);
        }

        public delegate void FindedXinputGamePadDelegate(GamePadDetailsBase readData);


        private static void start(object _block)
        {
            FindedXinputGamePadDelegate block = (FindedXinputGamePadDelegate)_block;

            if (SHid.findHid(0x045E, 0x02FF))
            {
                XInputChange_xboxHost();
                XInputChange_xboxHost();
            }
            else
            {
                byte[] readData = new byte[29];
                read_xbox_data(readData, 29);

                // Bytes 24 and 25 form a little-endian id, low byte first: readData[24]=0x34 and
                // readData[25]=0x12 give 0x1234.
                if (((readData[25] << 8) | readData[24]) == Data.Const.NEOGEO)
                {
                    // The version is also little-endian, from bytes 26 and 27; a stored 108
                    // becomes Version 1.08 at the division below.
                    uint version = (((uint)readData[27]) << 8) | ((uint)readData[26]);
                    // A version above 108 falls through to the rumble passes, the same as an id
                    // that does not match.
                    if (version <= 108)
                    {
                        NEOGEO device = new NEOGEO();
                        device.Beta = readData[28];
                        device.Version = ((float)version) / 100;
                        device.IschangeBoot = false;

                        block(device);
                        return;
                    }
                }

                // Six passes, each waiting 200 ms before checking slots 0 to 3.
                XInputChange();
                XInputChange();
                XInputChange();
                XInputChange();
                XInputChange();
                XInputChange();
                
            }
        }

        private static void XInputChange()
        {
            Thread.Sleep(200);
            subXinput(0);
            subXinput(1);
            subXinput(2);
            subXinput(3);
        }

        private static void subXinput(int i)
        {
            XboxController controller = XboxController.RetrieveController(i);
            controller.UpdateState();

            // A disconnected slot is skipped with no delay, so an empty pass costs only the 200 ms
            // wait.
            if (controller.IsConnected)
            {
                S_ChangeModeTools.changeModeType = 2;

                Thread.Sleep(100);
                // Four non-zero motor settings 10 ms apart, ending with both motors at zero.
                controller.Vibrate(0.006, 0, TimeSpan.FromSeconds(1));
                Thread.Sleep(10);
                controller.Vibrate(0, 0.006, TimeSpan.FromSeconds(1));
                Thread.Sleep(10);
                controller.Vibrate(0.006, 0.006, TimeSpan.FromSeconds(1));
                Thread.Sleep(10);
                controller.Vibrate(0.022, 0.006, TimeSpan.FromSeconds(1));
                Thread.Sleep(10);
                controller.Vibrate(0, 0, TimeSpan.FromSeconds(1));
            }
        }

        private static void XInputChange_xboxHost()
        {
            Thread.Sleep(200);
            subXinput_xboxHost(0);
            subXinput_xboxHost(1);
            subXinput_xboxHost(2);
            subXinput_xboxHost(3);
        }

        private static void subXinput_xboxHost(int i)
        {
            XboxController controller = XboxController.RetrieveController(i);
            controller.UpdateState();

            if (controller.IsConnected)
            {
                Thread.Sleep(100);
                // Same step pattern as subXinput but with larger motor values, and changeModeType
                // is not set here.
                controller.Vibrate(0.0125, 0, TimeSpan.FromSeconds(1));
                Thread.Sleep(10);
                controller.Vibrate(0, 0.0125, TimeSpan.FromSeconds(1));
                Thread.Sleep(10);
                controller.Vibrate(0.0125, 0.0125, TimeSpan.FromSeconds(1));
                Thread.Sleep(10);
                controller.Vibrate(0.0625, 0.0125, TimeSpan.FromSeconds(1));
                Thread.Sleep(10);
                controller.Vibrate(0, 0, TimeSpan.FromSeconds(1));
            }
        }


        private static void findHIDWithVIDPID(ushort vid, ushort pid, FindedXinputGamePadDelegate block)
        {
            if (SHid.findHid(vid, pid))
            {
                if (SHid.open_Hid())
                {
                    int try_count = 5;
                    // The post-decrement test lets the body run at most five times (try_count 5,
                    // 4, 3, 2, 1); it stops early when readHid returns 0.
                    while (try_count-- != 0)
                    {
                        byte[] readData = new byte[14];
                        if (SHid.readHid(readData, 14) == 0)
                        {
                            return;
                        }
                    }
                }
            }
        }
    }
}
