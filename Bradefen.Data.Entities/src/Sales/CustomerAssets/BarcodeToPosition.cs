/*
 * Persisted entity that links a BarCode object to a position within an asset. It records the
 * asset's head number, kind, current version, date and an active flag.
 */
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Interfaces.Sales.CustomerAssets;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace Bradefen.Data.Entities.Sales.CustomerAssets;

[Serializable]
public class BarcodeToPosition : PersistedEntity
{
    public virtual int I3D { get; set; }

    public virtual BarCode Barcode { get; set; }

    public virtual int PosI3D { get; set; }

    public virtual int AssetI3D { get; set; }

    public virtual int AssetHeadNumber { get; set; }

    public virtual DateTime Date { get; set; }

    /// <summary>
    /// AssetKind is stored as a plain int, so it must be cast to AssetKindEnum or
    /// BradefenObjectKindNumeric before it can be passed to GetAssetName.
    /// </summary>
    public virtual int AssetKind { get; set; }

    public virtual int CurrentVersion { get; set; }

    public virtual bool Active { get; set; }
}
