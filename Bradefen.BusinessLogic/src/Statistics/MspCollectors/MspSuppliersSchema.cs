/*
 * Supplier schemas for MSP statistics, serializable through DataContract; Description attributes
 * give display text, and None, with default value 0, has no description.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Statistics.MspCollectors
{
    [DataContract]
    public enum MspSuppliersSchema
    {
        [EnumMember]
        None,

        [EnumMember]
        [Description("bradefen")]
        Bradefen,

        [EnumMember]
        [Description("Wortmann")]
        Wortmann,

        [EnumMember]
        [Description("Octopus")]
        Octopus,

        [EnumMember]
        [Description("ArrowSphere")]
        ArrowSphere
    }
}
