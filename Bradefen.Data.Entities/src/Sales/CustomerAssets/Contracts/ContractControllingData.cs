/*
 * Links a contract to one numbered, dated object of the given BradefenObjectKindNumeric and the
 * decimal amount it used; IsCalculable is a nullable int.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractControllingData
{
    public virtual BradefenObjectKindNumeric ObjectKind { get; set; }
    public virtual int ContractI3D { get; set; }
    public virtual int Number { get; set; }
    public virtual DateTime? Date { get; set; }
    public virtual int? IsCalculable { get; set; }
    public virtual decimal Used { get; set; }
}
