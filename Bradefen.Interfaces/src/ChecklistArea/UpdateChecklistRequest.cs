/*
 * Generic serializable request carrying a new value of type T for the checklist given by its I3D.
 */
namespace Bradefen.Interfaces.ChecklistArea
{
    using System.Runtime.Serialization;

    [DataContract]
    public class UpdateChecklistRequest<T>
    {
        [DataMember]
        public int ChecklistI3D { get; set; }

        [DataMember]
        public T NewValue { get; set; }
    }
}
