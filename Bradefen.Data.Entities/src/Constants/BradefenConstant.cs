/*
 * Holds one named constant value that belongs to a constant type. It is marked for both binary and
 * data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Constants;

/// <summary>
/// With DataContract, only members marked DataMember are part of the contract for this class.
/// </summary>
[Serializable]
[DataContract]
public class BradefenConstant : BaseEntity
{
    /// <summary>
    /// Refers to a BradefenConstantType by integer key.
    /// </summary>
    [DataMember]
    public virtual int ConstantTypeI3D
    {
        get;
        set;
    }

    [DataMember]
    public virtual string Caption
    {
        get;
        set;
    }

    /// <summary>
    /// Stored as a string; callers convert it to the type they need.
    /// </summary>
    [DataMember]
    public virtual string Value
    {
        get;
        set;
    }

    [DataMember]
    public virtual string Description
    {
        get;
        set;
    }

    [DataMember]
    public virtual string Name
    {
        get;
        set;
    }
}
