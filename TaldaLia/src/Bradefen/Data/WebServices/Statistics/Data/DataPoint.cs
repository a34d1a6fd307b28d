/*
 * One point of a chart series, with both the argument and the value stored as strings.
 */
namespace Bradefen.Data.WebServices.Statistics.Data
{
    public class DataPoint
    {
        public string Argument { get; set; }
        public string Value { get; set; }
    }
}
