// Stand-in for the outside FusionTrackBar control, which no package registry serves. It is a plain
// track bar: the property editors use only the members that TrackBar already has (Value,
// Maximum, Orientation, TickFrequency, TickStyle, ValueChanged, BeginInit and EndInit).
using System.Windows.Forms;

namespace Fusionbird.FusionToolkit.FusionTrackBar
{
    public class FusionTrackBar : TrackBar
    {
    }
}
