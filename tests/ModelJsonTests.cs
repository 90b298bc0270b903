/*
 * Checks how the FFMmodel types read and write JSON through System.Text.Json. A shared list of
 * field names builds two meter objects whose values differ per field and per meter, so a swapped,
 * dropped or misread value fails. The other tests read fixed JSON strings and compare values or
 * whole round trips.
 */
using System.Linq;
using System.Text.Json;
using Xunit;

namespace FFMmodel.Tests
{
    public class ModelJsonTests
    {
        /// <summary>
        /// The last six names are the upload record's fields, in the order the upload test expects
        /// them written.
        /// </summary>
        static readonly string[] Fields = { "Group", "CtrlNr", "MeterID", "RecDate", "RecTime", "site", "plant", "meterId", "building", "reading", "evt_dt" };

        // A meter whose every field holds its own name followed by n.
        static string Meter(int n) => "{" + string.Join(",", Fields.Select(f => $"\"{f}\":\"{f}{n}\"")) + "}";

        /// <summary>
        /// With two meters, site reads site1 in the first entry and site2 in the second, so entries
        /// loaded out of order fail.
        /// </summary>
        static readonly string Meters = "[" + Meter(1) + "," + Meter(2) + "]";

        [Fact]
        public void MeterConfigurationListsLoadEachEntryWithOwnAndInheritedFields()
        {
            var config = JsonSerializer.Deserialize<FFMconfigModelList>("{\"ffmConfigList\":" + Meters + "}").ffmConfigList;
            var meters = JsonSerializer.Deserialize<FFMmeterList>("{\"ffmmeterList\":" + Meters + "}").ffmmeterList;
            foreach (var list in new[] { config, meters })
            {
                Assert.Equal(2, list.Count);
                for (int n = 1; n <= 2; n++)
                    foreach (var f in Fields)
                        Assert.Equal(f + n, typeof(FFMconfigModel).GetProperty(f).GetValue(list[n - 1]));
            }
        }

        [Fact]
        public void ConfigEntryWrittenAsUploadRecordCarriesOnlyTheUploadFields()
        {
            var meter = JsonSerializer.Deserialize<FFMconfigModel>(Meter(1));
            // Serializing with FFMuploadModel as the type argument writes only that type's
            // properties, even though meter holds more.
            var upload = JsonDocument.Parse(JsonSerializer.Serialize<FFMuploadModel>(meter)).RootElement.EnumerateObject();
            Assert.Equal(new[] { "site", "plant", "meterId", "building", "reading", "evt_dt" }, upload.Select(p => p.Name));
            Assert.All(upload, p => Assert.Equal(p.Name + 1, p.Value.GetString()));
        }

        [Fact]
        public void MonitorReadingsKeepBothMeterIdsAndFlowRateLoadsAsNumber()
        {
            var reading = JsonSerializer.Deserialize<FFMmonitorModelList>("""{"ffmMonitorList":[{"MeterID":"M7","meterId":"m7","voltage":"230.1"}]}""").ffmMonitorList.Single();
            // The serializer matches names case-sensitively by default, so MeterID and meterId
            // land in separate properties.
            Assert.Equal(("M7", "m7", "230.1"), (reading.MeterID, reading.meterId, reading.voltage));
            Assert.Equal(3.75, JsonSerializer.Deserialize<DeviceDataModel>("""{"WaterFlowRate":3.75}""").WaterFlowRate);
        }

        [Fact]
        public void ConnectionAndPollingSettingsLoadWholeAndPortOver65535IsRefused()
        {
            foreach (var (type, json) in new[] {
                (typeof(FFMnifiModel), """{"nifiIP":"nifi-a","nifiPORT":8080,"nifiIP1":"nifi-b","nifiPORT1":65535}"""),
                (typeof(SocketClientModel), """{"IP":"localhost","PORT":502,"IsAsync":true}"""),
                (typeof(FFMmodbusModel), """{"RegAddr":40001,"RegCount":2}"""),
                (typeof(FFMtimeIntervalModel), """{"CycleTime":1000,"CommandInterval":200,"ReconnectTime":5000}"""),
                (typeof(SocketClientTesterModel), """{"station":"1","Address":"2","FuncCode":"3","RegAddr":"4","Length":"5","IP":"localhost","PORT":"502"}""") })
                Assert.Equal(json, JsonSerializer.Serialize(JsonSerializer.Deserialize(json, type), type));
            Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<SocketClientModel>("""{"PORT":65536}"""));
        }
    }
}
