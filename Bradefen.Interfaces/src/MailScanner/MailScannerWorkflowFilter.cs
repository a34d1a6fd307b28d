/*
 * Holds a list of mail scanner workflow I3Ds, which is null until assigned.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.MailScanner
{
    public class MailScannerWorkflowFilter
    {
        public IList<int> WorkflowI3Ds
        {
            get;
            set;
        }
    }
}
