using System;
using TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.MailScanner
{
    /// <summary>
    /// One test a mail scanner workflow applies; Value is read according to Type.
    /// </summary>
    public class MailScannerCondition : BaseEntity
    {
        /// <summary>
        /// Gets or sets the Type of the WFCondition.
        /// </summary>
        public WorkflowConditionType Type { get; set; }

        /// <summary>
        /// Gets or sets the Value of the WFCondition.
        /// </summary>
        public string Value { get; set; }
    }
}
