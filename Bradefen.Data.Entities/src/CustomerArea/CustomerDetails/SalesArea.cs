/*
 * Holds a sales area with a short and a full name, marked for data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails;

[Serializable]
[DataContract]
public class SalesArea : PersistedEntity
{
    /// <summary>
    /// Each of the three properties is a DataMember, so all of them are serialized.
    /// </summary>
    [DataMember]
    public virtual int I3D { get; set; }

    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual string FullName { get; set; }
}
