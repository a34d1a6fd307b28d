/*
 * Carries one link between a contract and a receipt head as a data contract: the keys and numbers
 * of both, status and contingent flags, calculation and booking periods, and two double values. It
 * does not derive from BaseDTO and declares its own I3D member.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	[DataContract]
	public class ContractReceiptHeadAssignmentDTO
	{
		[DataMember]
		public int I3D { get; set; }

		[DataMember]
		public int? VertragI3D { get; set; }

		[DataMember]
		public int? RechKopfI3D { get; set; }

		[DataMember]
		public int? VertragNr { get; set; }

		[DataMember]
		public int? RechnungNr { get; set; }

		[DataMember]
		public int? Status { get; set; }

		[DataMember]
		public int? KontingentUeberbuchung { get; set; }

		[DataMember]
		public int? KontingentRestMitnehmen { get; set; }

		/// <summary>
		/// The only non-nullable member besides I3D, so it reads 0 when not sent, while the other
		/// flags read null.
		/// </summary>
		[DataMember]
		public int Zwischenrechnung { get; set; }

		[DataMember]
		public int? AnlageArt { get; set; }

		[DataMember]
		public int? NachBerechnung { get; set; }

		[DataMember]
		public int? SammelRechnung { get; set; }

		[DataMember]
		public DateTime? BerechnungszeitraumVon { get; set; }

		[DataMember]
		public DateTime? BerechnungszeitraumBis { get; set; }

		[DataMember]
		public DateTime? GebuchtVon { get; set; }

		[DataMember]
		public DateTime? GebuchtBis { get; set; }

		[DataMember]
		public double? KontingentWert { get; set; }

		[DataMember]
		public double? ZwischenBetrag { get; set; }
	}
}
