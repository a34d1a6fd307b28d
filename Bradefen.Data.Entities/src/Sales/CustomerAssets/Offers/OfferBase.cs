/*
 * Abstract offer head over CustomerAssetExtended with OfferItem lines; the constructor marks each
 * instance as an offer through AssetKindOa.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Offers;

public abstract class OfferBase : CustomerAssetExtended<OfferItem>
{
	public OfferBase()
	{
		AssetKindOa = BradefenObjectKindNumeric.Offer;
	}

	#region Definition

	public virtual string CloseReason { get; set; }
	public virtual int? CloseReasonI3D { get; set; }
	public virtual int? OfferClassificationI3D { get; set; }
	public virtual int? OfferClassificationClassI3D { get; set; }
	/// <summary>
	/// These three nullable fields record the asset this offer was made from, by id, number and
	/// kind.
	/// </summary>
	public virtual int? CreatedFromI3D { get; set; }
	public virtual int? CreatedFromNumber { get; set; }
	public virtual int? CreatedFromKind { get; set; }

	/// <summary>
	/// The leasing figures are stored even when Leasing is false.
	/// </summary>
	public virtual bool Leasing { get; set; }
	public virtual double LeasingFee { get; set; }
	public virtual int LeasingMonths { get; set; }
	public virtual double LeasingRate { get; set; }
	public virtual double LeasingSatz { get; set; }

	public virtual DateTime? ProjectEndDate { get; set; }

	#endregion
}
