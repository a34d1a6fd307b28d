/*
 * Holds a list of mail scanner profile I3Ds, which is null until assigned.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.MailScanner
{
    public class MailScannerProfileFilter
    {
        public IList<int> ProfileI3Ds
        {
            get;
            set;
        }
    }
}
