/*
 * Holds telephony settings; without DataContract attributes, DataContractSerializer would
 * serialize every public read/write property.
 */
using Bradefen.Data.WebServices.Administration.Employees;

namespace Bradefen.Data.WebServices.Administration.TapiServer
{
    public class TapiSettings
    {
        public int? TapiDefaultUser { get; set; }
        public string AmtPrefix { get; set; }
        public string CountryPrefix { get; set; }
        public bool ReduceNumbers { get; set; }
    }
}
