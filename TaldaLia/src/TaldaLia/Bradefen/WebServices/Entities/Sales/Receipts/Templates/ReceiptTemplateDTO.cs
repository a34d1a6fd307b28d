/*
 * Describes one receipt template: the receipt kind and receipt id it points to, an optional
 * folder, a name and an active flag. ReceiptTemplateFolderDTO and ReceiptTemplateStructureDTO
 * group these objects.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Templates
{
    [DataContract]
    public class ReceiptTemplateDTO : BaseDTO
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }

        [DataMember]
        public int? FolderI3D { get; set; }

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
    }
}
