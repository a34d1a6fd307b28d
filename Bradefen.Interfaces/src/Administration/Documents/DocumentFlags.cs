/*
 * Flag set for documents: IsPrinted and Checked are separate bits, so 3 means both.
 */
using System;

namespace Bradefen.Interfaces.Administration.Documents
{
    [Flags()]
    public enum DocumentFlags
    {
        None = 0,
        IsPrinted = 1,
        Checked = 2
    }
}
