// Stand-in for the kit's USB-to-I2C bridge, a device that can't be had here. Which bridge is
// plugged in comes from the environment variable SX86XX_EVK_BRIDGE: "SX863xEVK" or "SX864xEVK"
// (the names the program probes), or nothing, when every Open fails. Behind the bridge sits the
// touch controller stand-in (TouchController.cs), answering at I2C address 0x2B.
using System;

namespace ZalriLix.Ftdi
{
    public class FtdiDevice
    {
        public enum MpsseProtocol
        {
            I2c
        }

        private static string pluggedBridge;
        private static TouchController pluggedController;

        private TouchController controller;
        private string name = "";

        public FtdiDevice(MpsseProtocol protocol)
        {
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Opens the bridge of that name when it is the one plugged in. The controller behind a
        /// bridge keeps its memories while the bridge stays plugged in; plugging in another bridge
        /// (changing the variable) brings a new board.
        /// </summary>
        public bool Open(string name)
        {
            string bridge = Environment.GetEnvironmentVariable("SX86XX_EVK_BRIDGE");
            if (bridge != pluggedBridge)
            {
                pluggedBridge = bridge;
                pluggedController = string.IsNullOrEmpty(bridge) ? null : new TouchController(bridge == "SX863xEVK");
            }
            if (pluggedController == null || name != pluggedBridge)
            {
                return false;
            }
            controller = pluggedController;
            this.name = name;
            return true;
        }

        public void Close()
        {
            controller = null;
        }

        /// <summary>
        /// Writes data to consecutive registers of the slave, starting at register.
        /// </summary>
        public bool I2cWrite(byte slaveAddress, byte register, byte[] data)
        {
            return controller != null && slaveAddress == TouchController.I2CAddress && controller.Write(register, data);
        }

        /// <summary>
        /// Reads data.Length bytes from consecutive registers of the slave, starting at register.
        /// </summary>
        public bool I2cRead(byte slaveAddress, byte register, byte[] data)
        {
            return controller != null && slaveAddress == TouchController.I2CAddress && controller.Read(register, data);
        }
    }
}
