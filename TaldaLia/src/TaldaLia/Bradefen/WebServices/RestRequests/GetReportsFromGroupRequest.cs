/*
 * Request body carrying one report group GUID as a string.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class GetReportsFromGroupRequest
    {
        public string ReportGroupGuid { get; set; }
    }
}
