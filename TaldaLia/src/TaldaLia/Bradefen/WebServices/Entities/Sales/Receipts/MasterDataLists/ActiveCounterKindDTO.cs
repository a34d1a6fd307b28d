/*
 * Carries one counter kind across the service boundary as a data contract, with its linked
 * article, active flag, purchase price held as a double, and precision.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists;

[DataContract]
public class ActiveCounterKindDTO
{
	[DataMember]
	public int I3D { get; set; }

	[DataMember]
	public string Caption { get; set; }

	[DataMember]
	public int ArticleI3D { get; set; }

	[DataMember]
	public bool IsActive { get; set; }

	[DataMember]
	public string ArticleCode { get; set; }

	[DataMember]
	public double PurchasePrice { get; set; }

	[DataMember]
	public int Precision { get; set; }
}
