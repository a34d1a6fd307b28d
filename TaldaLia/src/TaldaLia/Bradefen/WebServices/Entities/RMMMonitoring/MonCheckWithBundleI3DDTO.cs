/*
 * Pairs a check with an optional bundle key; this class has no base class of its own.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonCheckWithBundleI3DDTO
    {
        [DataMember]
        public MonCheckDTO Check { get; set; }

        [DataMember]
        public int? BundleI3D { get; set; }
    }
}
