/*
 * Socket endpoint settings: an IP string, a port and an async flag.
 */
namespace FFMmodel
{
    public class SocketClientModel
    {
        public string IP { get; set; }

        /// <summary>
        /// A ushort, so it holds 0 through 65535.
        /// </summary>
        public ushort PORT { get; set; }

        public bool IsAsync { get; set; }
    }
}
