/*
 * Tester request fields, each one a string, including PORT, unlike the ushort PORT in
 * SocketClientModel.
 */
namespace FFMmodel
{
    public class SocketClientTesterModel
    {
        public string station { get; set; }
        public string Address { get; set; }
        public string FuncCode { get; set; }
        public string RegAddr { get; set; }
        public string Length { get; set; }
        public string IP { get; set; }
        public string PORT { get; set; }
    }
}
