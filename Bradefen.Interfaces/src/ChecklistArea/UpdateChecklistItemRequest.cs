/*
 * Generic serializable request that sets a new value of type T on one checklist item, identified
 * by checklist I3D and item I3D.
 */
namespace Bradefen.Interfaces.ChecklistArea
{
    using System.Runtime.Serialization;

    [DataContract]
    public class UpdateChecklistItemRequest<T>
    {
        [DataMember]
        public int ChecklistI3D { get; set; }

        [DataMember]
        public int ChecklistItemI3D { get; set; }

        [DataMember]
        public T NewValue { get; set; }
    }
}
