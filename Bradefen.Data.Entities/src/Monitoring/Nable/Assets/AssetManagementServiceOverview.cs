/*
 * Holds one service entry on a long-keyed base entity rather than BaseEntity. All four string
 * properties are virtual and marked as data members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementServiceOverview : BaseLongEntity
    {
        [
        DataMember]
        public virtual string ServiceName { get; set; }

        [
        DataMember]
        public virtual string Caption { get; set; }

        [
        DataMember]
        public virtual string DisplayName { get; set; }

        [
        DataMember]
        public virtual string StartMode { get; set; }
    }
}
