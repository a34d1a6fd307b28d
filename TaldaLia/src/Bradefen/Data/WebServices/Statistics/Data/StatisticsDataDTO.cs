/*
 * Titled statistics payload made of several DataSeries, each a captioned list of points.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Statistics.Data
{
    public class StatisticsDataDTO
    {
        public string Title { get; set; }
        public List<DataSeries> SeriesCollection { get; set; }
    }
}
