/*
 * Groups MailData entries under one Wizard, starting with an empty Mails list so callers can add
 * to it without creating it first.
 */
using Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea
{
    public class MailServer : BaseEntity
    {
        public MailServer()
        {
            Mails = new List<MailData>();
        }

        public virtual Wizard Wizard { get; set; }

        public virtual IList<MailData> Mails { get; set; }
    }
}
