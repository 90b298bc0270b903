/*
 * Holds cycle, command and reconnect timing settings as plain integers.
 */
namespace FFMmodel
{
    public class FFMtimeIntervalModel
    {
        public int CycleTime { get; set; }

        public int CommandInterval { get; set; }

        public int ReconnectTime { get; set; }

    }
}
