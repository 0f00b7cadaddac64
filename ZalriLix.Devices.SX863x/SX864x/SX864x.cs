namespace ZalriLix.Devices.SX864x
{
    /// <summary>
    /// A touch controller of the SX864x family. It is reached and driven as the SX863x family is.
    /// </summary>
    public class SX864x : ZalriLix.Devices.SX863x.SX863x
    {
    }
}

namespace ZalriLix.Devices.SX864x.General
{
    public class DataLog : ZalriLix.Devices.SX863x.General.DataLog
    {
        public SX864x SX864x
        {
            set { SX863x = value; }
        }
    }
}

namespace ZalriLix.Devices.SX864x.Controls
{
    public class SensorsDataDisplay : ZalriLix.Devices.SX863x.Controls.SensorsDataDisplay
    {
        public SX864x SX864x
        {
            set { SX863x = value; }
        }
    }

    public class DataLogControl : ZalriLix.Devices.SX863x.Controls.DataLogControl
    {
        public DataLogControl()
            : base(new General.DataLog())
        {
        }

        public new General.DataLog Log
        {
            get { return (General.DataLog)base.Log; }
        }
    }
}
