// Stand-in for the XInput wrapper assembly, which no package registry serves. It has only the
// members that Hid/Xinput.cs calls. The pads are the "xinput" lines of the devices file named by
// DRAVATIX_DEVICES (see the README): slot i is connected while that file holds more than i of them.
using System;
using System.IO;
using System.Linq;

namespace J2i.Net.XInputWrapper
{
    public class XboxController
    {
        static readonly XboxController[] controllers = { new XboxController(0), new XboxController(1), new XboxController(2), new XboxController(3) };

        readonly int index;

        XboxController(int index)
        {
            this.index = index;
        }

        public static XboxController RetrieveController(int index)
        {
            return controllers[index];
        }

        public bool IsConnected { get; private set; }

        public double LeftMotorSpeed { get; private set; }

        public double RightMotorSpeed { get; private set; }

        public void UpdateState()
        {
            string path = Environment.GetEnvironmentVariable("DRAVATIX_DEVICES");
            int pads = path != null && File.Exists(path)
                ? File.ReadAllLines(path).Count(line => line.Trim().StartsWith("xinput"))
                : 0;
            IsConnected = pads > index;
        }

        public void Vibrate(double leftMotor, double rightMotor, TimeSpan length)
        {
            LeftMotorSpeed = leftMotor;
            RightMotorSpeed = rightMotor;
        }
    }
}
