/*
 * Send modes with German labels; None is 0, then Print 1, Mail 2, MailWithPrint 3 and PdfOnly 4.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.CustomerArea
{
    public enum AssetSendType
    {
        [Description("Kein")]
        None = 0,
        [Description("Druck")]
        Print,
        [Description("Mail")]
        Mail,
        [Description("Mail/Druck")]
        MailWithPrint,
        [Description("PDF-Export")]
        PdfOnly
    }
}
