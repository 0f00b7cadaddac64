using Xunit;
using ZalriLix.Devices.Common.CapSensor;
using ZalriLix.Devices.Common.Enumerations;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class CommonTests
    {
        [Fact]
        public void CapSensorsGroupsChannelsByMode()
        {
            CapSensors sensors = new CapSensors(new CapSensor[] {
                new CapSensor(CapModeEnum.Button), new CapSensor(CapModeEnum.Slider), new CapSensor(CapModeEnum.Slider),
                new CapSensor(CapModeEnum.Wheel), new CapSensor(CapModeEnum.Wheel), new CapSensor(CapModeEnum.Wheel) });

            Assert.Equal(0, sensors.GetButton(0).Id);
            Assert.Null(sensors.GetButton(1));
            Assert.Equal(new[] { 1, 2 }, sensors.GetSlider().Ids);
            Wheel wheel = sensors.GetWheel();
            Assert.Equal(3, wheel.Count);
            Assert.Equal(new[] { 3, 4, 5 }, wheel.Ids);
        }
    }
}
