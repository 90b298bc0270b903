/*
 * Monitor records repeat the config identity fields and every upload field except evt_dt, adding
 * voltage, current, power and power factor, all kept as strings. A wrapper class carries a list of
 * them.
 */
using System.Collections.Generic;

namespace FFMmodel
{
    public class FFMmonitorModelList
    {
        public List<FFMmonitorModel> ffmMonitorList { get; set; }
    }
    public class FFMmonitorModel
    {
        public string Group { get; set; }
        public string CtrlNr { get; set; }
        public string MeterID { get; set; }
        public string RecDate { get; set; }
        public string RecTime { get; set; }
        public string site { get; set; }
        public string plant { get; set; }
        /// <summary>
        /// Separate from MeterID above; the two differ only in case.
        /// </summary>
        public string meterId { get; set; }
        public string building { get; set; }
        public string voltage { get; set; }
        public string current { get; set; }
        public string power { get; set; }
        public string powerfactor { get; set; }
        public string reading { get; set; }
    }
}
