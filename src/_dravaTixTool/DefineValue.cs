/*
 * Two plain value structs with public fields and no behaviour: one records a device's identifiers,
 * status and IDs, the other pairs two strings.
 */
using System;
using System.Runtime.InteropServices;

namespace _dravaTixTool
{
    //USB设备
    public struct PnPEntityInfo
    {
        public string PNPDeviceID;
        public string Name;
        public string Description;
        public string Service;
        public string Status;
        /// <summary>
        /// Vendor and product IDs are 16-bit unsigned values, the width of USB identifiers.
        /// </summary>
        public ushort VendorID;
        public ushort ProductID;
        public Guid ClassGuid;
    };
    //USB关联
    public struct USBControllerDevice
    {
        public string Antecedent;       //USB Hub 、Control
        public string Dependent;        //USB Vendor ID、Product ID
    };
}
