/*
 * Wraps a list of meter config records under one property.
 */
using System.Collections.Generic;

namespace FFMmodel
{
    public class FFMmeterList
    {
        public List<FFMconfigModel> ffmmeterList { get; set; }
    }
}
