// Stand-in for the outside FusionTrackBar control, which no package registry serves. It is a plain
// track bar: the property editors use only the members that TrackBar already has (Value,
// Maximum, Orientation, TickFrequency, TickStyle, ValueChanged, BeginInit and EndInit). Unlike
// TrackBar it takes a Value outside Minimum..Maximum, such as a stored byte that an editor opens on.
using System;
using System.Windows.Forms;

namespace Fusionbird.FusionToolkit.FusionTrackBar
{
    public class FusionTrackBar : TrackBar
    {
        private int value;

        /// <summary>
        /// Takes any value without throwing; the thumb stays within Minimum..Maximum. The value set
        /// is read back until the thumb is moved elsewhere.
        /// </summary>
        public new int Value
        {
            get { return base.Value == Thumb(value) ? value : base.Value; }
            set
            {
                this.value = value;
                base.Value = Thumb(value);
            }
        }

        private int Thumb(int position)
        {
            return Math.Max(Minimum, Math.Min(Maximum, position));
        }
    }
}
