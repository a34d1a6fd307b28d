/*
 * The top of the template tree: root folders plus a separate list for templates that sit in no
 * folder.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Templates
{
    [DataContract]
    public class ReceiptTemplateStructureDTO
    {
        [DataMember]
        public List<ReceiptTemplateFolderDTO> Folders { get; set; }

        [DataMember]
        public List<ReceiptTemplateDTO> TemplatesWithoutFolder { get; set; }
    }
}
