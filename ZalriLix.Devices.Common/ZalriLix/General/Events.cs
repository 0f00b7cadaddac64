/*
 * Carries an error as a status byte and a message through ErrorEventHandler. Both are set once in
 * the constructor and then only read. Zero (ErrorStatus.OK) means success, and SensorsDataDisplay
 * raises status 1.
 */
using System;

namespace ZalriLix.General.Events
{
    /// <summary>
    /// Status values carried by ErrorEventArgs; any other value is an error.
    /// </summary>
    public enum ErrorStatus : byte
    {
        OK = 0
    }

    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);

    public class ErrorEventArgs : EventArgs
    {
        private byte status;
        private string message;

        public ErrorEventArgs(byte status, string message)
        {
            this.status = status;
            this.message = message;
        }

        public byte Status
        {
            get { return status; }
        }

        public string Message
        {
            get { return message; }
        }
    }
}
