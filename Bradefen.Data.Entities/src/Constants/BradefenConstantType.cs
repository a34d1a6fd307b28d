/*
 * Holds a type that groups constants, with a caption and a description, and supports data-contract
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Constants;

[Serializable]
[DataContract]
public class BradefenConstantType : BaseEntity
{
    [DataMember]
    public virtual string Caption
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
}
