/*
 * Holds one emergency type with its name, reaction time value and description, each marked
 * [DataMember].
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementEmergencyTypes : BaseEntity
{
    [DataMember]
    public virtual string EmergencyTypeName { get; set; }
    [DataMember]
    public virtual int ReactionTimePerHour { get; set; }
    [DataMember]
    public virtual string Description { get; set; }
}
