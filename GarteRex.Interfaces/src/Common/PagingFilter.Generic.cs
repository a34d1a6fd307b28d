/*
 * Extends the paging settings with an extra filter object of a caller-chosen reference type, which
 * is serialized too.
 */
namespace GarteRex.Interfaces.Common
{
    using System.Runtime.Serialization;
    [DataContract]
    public class PagingFilter<T> : PagingFilter where T : class
    {
        [DataMember]
        public T CustomFilter { get; set; }
    }
}
