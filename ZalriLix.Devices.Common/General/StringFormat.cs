using ZalriLix.Devices.Common.Enumerations;

namespace ZalriLix.Devices.Common.General
{
    /// <summary>
    /// How a logged value is written: decimal or hexadecimal.
    /// </summary>
    public class StringFormat
    {
        private StringFormatTypeEnum formatType;

        public StringFormat(StringFormatTypeEnum formatType)
        {
            this.formatType = formatType;
        }

        public StringFormatTypeEnum FormatType
        {
            get { return formatType; }
            set { formatType = value; }
        }
    }
}
