namespace ZalriLix.Devices.Common.CapSensor
{
    using ZalriLix.Devices.Common.Enumerations;

    /// <summary>
    /// One sensing channel and the use it is put to.
    /// </summary>
    public class CapSensor
    {
        private CapModeEnum mode;

        public CapSensor(CapModeEnum mode)
        {
            this.mode = mode;
        }

        public CapModeEnum Mode
        {
            get { return mode; }
            set { mode = value; }
        }
    }

    /// <summary>
    /// A button: the channel id that forms it.
    /// </summary>
    public class Button
    {
        private int id;

        public Button(int id)
        {
            this.id = id;
        }

        public int Id
        {
            get { return id; }
        }
    }

    /// <summary>
    /// A slider: the number of channels that form it and their ids, in list order.
    /// </summary>
    public class Slider
    {
        private int count;
        private int[] ids;

        public Slider(int count, int[] ids)
        {
            this.count = count;
            this.ids = ids;
        }

        public int Count
        {
            get { return count; }
        }

        public int[] Ids
        {
            get { return ids; }
        }
    }

    /// <summary>
    /// A wheel: a slider whose ends meet.
    /// </summary>
    public class Wheel : Slider
    {
        public Wheel(int count, int[] ids)
            : base(count, ids)
        {
        }
    }
}
