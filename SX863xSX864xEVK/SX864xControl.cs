using ZalriLix.Devices.SX864x;

namespace SX863xSX864xEVK
{
    /// <summary>
    /// The SX864x family's panel. Both families work alike, so it is the SX863x panel.
    /// </summary>
    public class SX864xControl : SX863xControl
    {
        public SX864x SX864x
        {
            set { SX863x = value; }
        }
    }
}
