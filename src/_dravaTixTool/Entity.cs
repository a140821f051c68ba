/*
 * Plain data holders. GamePadDetails keeps a pad's identifier, version, model, a USB flag and a
 * beta number behind get/set method pairs. FirmwareMessage and Firmware use auto-properties for a
 * state code, an error text and a list of firmware entries. No setter validates or converts its
 * input, and each stores the value exactly as given.
 */
using System;
using System.Collections.Generic;

namespace _dravaTixTool
{
    public class GamePadDetails
    {
        /// <summary>
        /// The pid is compared against Const identifiers by Tool. A null pid gives "" from
        /// gamepadNameWithPid, but getGamePadType throws on it.
        /// </summary>
        private string pid;
        private uint version;
        private int model;
        private Boolean usbNew;

        private uint beta;

        public uint getBeta()
        {
            return this.beta;
        }
        public void setBeta(uint mbeta)
        {
            this.beta = mbeta;
        }

        public string getPid()
        {
            return pid;
        }

        public void setPid(string mPid)
        {
            this.pid = mPid;
        }

        public Boolean getUsbNew()
        {
            return usbNew;
        }

        public void setUsbNew(Boolean mUsbNew)
        {
            this.usbNew = mUsbNew;
        }

        public int getModel()
        {
            return model;
        }

        public void setModel(int mmodel)
        {
            this.model = mmodel;
        }

        public uint getVersion()
        {
            return this.version;
        }

        public void setVersion(uint mVersion)
        {
            this.version = mVersion;
        }
    }
        

    public class FirmwareMessage
    {
        public int msgState { get; set; }
        public string error { get; set; }
        /// <summary>
        /// This stays null until it is assigned, so code that iterates it must check for null
        /// first.
        /// </summary>
        public List<Firmware> list { get; set; }
    }

    public class Firmware
    {
        public string date { get; set; }
        public string fileName { get; set; }
        public int fileSize { get; set; }
        public string fileURL { get; set; }
        public string readme_en { get; set; }
        public int id { get; set; }
        public string readme { get; set; }
        public int type { get; set; }
        public string md5 { get; set; }
        /// <summary>
        /// This is a float, while GamePadDetails keeps its version as a uint, so comparing the two
        /// needs an explicit conversion.
        /// </summary>
        public float version { get; set; }
    }
}
