/*
 * A captioned series whose DataPoints list holds its argument/value pairs.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Statistics.Data
{
    public class DataSeries
    {
        public string Caption { get; set; }
        public List<DataPoint> DataPoints { get; set; }
    }
}
