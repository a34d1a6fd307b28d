/*
 * Describes one controlling attachment entry with a text, a state flag and a delivery-note flag,
 * on top of what BaseDTO provides.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.DeliveryNotes
{
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// The debugger shows each instance by its Text value.
    /// </summary>
    [DebuggerDisplay("{Text}")]
    [DataContract]
    public class Var1ControllingAttachmentDTO : BaseDTO
    {
        [DataMember]
        public bool DeliveryNote { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public bool State { get; set; }
    }
}
