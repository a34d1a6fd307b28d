/*
 * Holds one emergency plan entry: an EmergencyItemI3D long, kind, reaction time, number of
 * affected employees, short and procedure descriptions, an integer status and creation time, each
 * marked [DataMember].
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementEmergencyPlan : BaseEntity
{
    [DataMember]
    public virtual long EmergencyItemI3D { get; set; }
    [DataMember]
    public virtual string EmergencyKind { get; set; }
    [DataMember]
    public virtual int ReactionTimePerHour { get; set; }
    [DataMember]
    public virtual int CountOfAffectedEmployees { get; set; }
    [DataMember]
    public virtual string ShortDescription { get; set; }
    [DataMember]
    public virtual string ProcedureDescription { get; set; }
    [DataMember]
    public virtual int Status { get; set; }
    [DataMember]
    public virtual DateTime CreatedDate { get; set; }
}
