/*
 * Holds one stored document: its raw bytes in Data, a name, the owning directory id, version, type
 * and creation details. DocSize is a separate integer that nothing here ties to the length of
 * Data.
 */
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets;

[Serializable]
public class Documents : PersistedEntity
{
    public virtual int I3D { get; set; }
    public virtual string Name { get; set; }
    public virtual int OwnerDirI3D { get; set; }
    public virtual byte[] Data { get; set; }
    public virtual int ImageIndex { get; set; }
    public virtual int PublicDelete { get; set; }
    public virtual int Version { get; set; }
    public virtual int DocType { get; set; }
    public virtual int DocSize { get; set; }
    public virtual int CreatedFrom { get; set; }
    public virtual DateTime CreatedDate { get; set; }
}
