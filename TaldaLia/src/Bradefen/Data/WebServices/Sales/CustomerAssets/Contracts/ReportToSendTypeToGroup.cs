/*
 * Assigns a report to a group with a default send type. The class has no data-contract attributes
 * and no logic.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts
{
    using Entities.ReportEngine;

    public class ReportToSendTypeToGroup
    {
        public int ReportI3D { get; set; }

        public int GroupI3D { get; set; }

        public ReportDefaultType SendType { get; set; }
    }
}
