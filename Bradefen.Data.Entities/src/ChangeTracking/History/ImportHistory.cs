/*
 * Records one file import: who made and changed the record, when, and with which version, plus the
 * import kind and two name-and-bytes pairs. The class implements IChangeTrackingProperties, so the
 * Created/Changed properties are shared through that interface.
 */
using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.ChangeTracking.History;

namespace Bradefen.Data.Entities.ChangeTracking.History;

public class ImportHistory : BaseEntity, IChangeTrackingProperties
{
    public virtual int CreatedByI3D
    {
        get;
        set;
    }

    public virtual DateTime CreatedDate
    {
        get;
        set;
    }

    public virtual string CreatedVersion
    {
        get;
        set;
    }

    public virtual int ChangedByI3D
    {
        get;
        set;
    }

    public virtual DateTime ChangedDate
    {
        get;
        set;
    }

    public virtual string ChangedVersion
    {
        get;
        set;
    }

    /// <summary>
    /// An enum value stating which kind of import this was.
    /// </summary>
    public virtual ImportKind ImportKind
    {
        get;
        set;
    }

    /// <summary>
    /// ImportFileName and ImportFileData hold the file as supplied to the import.
    /// </summary>
    public virtual string ImportFileName
    {
        get;
        set;
    }

    public virtual byte[] ImportFileData
    {
        get;
        set;
    }

    /// <summary>
    /// ImportedFileName and ImportedFileData form a second pair stored next to the incoming file,
    /// so both can be kept for one import.
    /// </summary>
    public virtual string ImportedFileName
    {
        get;
        set;
    }

    public virtual byte[] ImportedFileData
    {
        get;
        set;
    }
}
