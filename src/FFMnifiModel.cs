namespace FFMmodel
{
    /// <summary>
    /// Config file for configuring the NIFI server IP and Port
    /// </summary>
    public class FFMnifiModel
    {
        public string nifiIP { get; set; }

        /// <summary>
        /// As a ushort the port is limited to 0 to 65535.
        /// </summary>
        public ushort nifiPORT { get; set; }

        /// <summary>
        /// A second IP and port pair, independent of nifiIP and nifiPORT.
        /// </summary>
        public string nifiIP1 { get; set; }

        public ushort nifiPORT1 { get; set; }
    }
}
