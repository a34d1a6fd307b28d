/*
 * Carries one booked contingent record as plain properties, pairing booking-level rest and
 * overbooking values with the contract-level ContractRestTake and ContractOverbooking. It has no
 * base class and no identity beyond BookedI3D.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Contingent;

public class ContractContingentBookedNQ
{
    public int BookedI3D { get; set; }
    public double ContingentValue { get; set; }
    public int RestTake { get; set; }
    public double RestValue { get; set; }
    public int Overbooking { get; set; }
    public int InterimInvoiceKind { get; set; }
    public DateTime? BookedTo { get; set; }
    public DateTime? BookedFrom { get; set; }
    public int ContractRestTake { get; set; }
    public int ContractOverbooking { get; set; }
    public ContingentKinds ContingentKind { get; set; }
}
