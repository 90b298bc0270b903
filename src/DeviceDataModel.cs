/*
 * Holds a single water flow rate reading as a double value.
 */
namespace FFMmodel
{
 public class DeviceDataModel
    {
        public double WaterFlowRate { get; set; }
    }
}
