/*
 * Meter config records inherit every upload field and add group, control, meter and record date
 * and time strings.
 */
using System.Collections.Generic;

namespace FFMmodel
{
 public class FFMconfigModelList
    {
        /// <summary>
        /// Stays null until assigned, since it has no initializer.
        /// </summary>
        public List<FFMconfigModel> ffmConfigList { get; set; }
    }

    public class FFMconfigModel : FFMuploadModel
    {
        public string Group { get; set; }
        public string CtrlNr { get; set; }
        /// <summary>
        /// Separate from the inherited meterId; the names differ only in case.
        /// </summary>
        public string MeterID { get; set; }
        public string RecDate { get; set; }
        public string RecTime { get; set; }
    }
}
