/*
 * Upload record of site, plant, meter, building, reading and evt_dt strings, which FFMconfigModel
 * inherits.
 */
namespace FFMmodel
{
    public class FFMuploadModel
    {
        public string site { get; set; }
        public string plant { get; set; }
        public string meterId { get; set; }
        public string building { get; set; }
        public string reading { get; set; }
        public string evt_dt { get; set; }
    }
}
