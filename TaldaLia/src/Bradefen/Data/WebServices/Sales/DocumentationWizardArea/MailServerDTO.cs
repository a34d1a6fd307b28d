/*
 * Wraps the list of mail-domain entries that makes up the mail-server section of a wizard. The
 * list is null unless set.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea
{
    [DataContract]
    public class MailServerDTO : BaseDTO
    {
        [DataMember]
        public IList<MailDataDTO> Mails { get; set; }

    }

}
