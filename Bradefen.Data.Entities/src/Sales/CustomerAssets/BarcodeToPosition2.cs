/*
 * Holds the same barcode-to-position link as BarcodeToPosition. It derives from BaseEntity,
 * declares no I3D of its own, and keeps the barcode as an integer BarcodeI3D instead of a BarCode
 * reference.
 */
using System;
using System.Xml.Serialization;

namespace Bradefen.Data.Entities.Sales.CustomerAssets;

[Serializable]
public class BarcodeToPosition2 : BaseEntity
{
    public virtual int BarcodeI3D { get; set; }

    public virtual int PosI3D { get; set; }

    public virtual int AssetI3D { get; set; }

    public virtual int AssetHeadNumber { get; set; }

    public virtual DateTime Date { get; set; }

    public virtual int AssetKind { get; set; }

    public virtual int CurrentVersion { get; set; }

    public virtual bool Active { get; set; }
}
