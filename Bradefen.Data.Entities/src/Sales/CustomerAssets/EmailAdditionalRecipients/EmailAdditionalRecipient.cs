/*
 * Lists extra To, CC and BCC addresses for a recipient kind and an optional object.
 */
using Bradefen.Interfaces.Sales.Receipts;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.EmailAdditionalRecipients;

public class EmailAdditionalRecipient : BaseEntity
{
    /// <summary>
    /// Use Empty rather than the constructor when the lists are needed, because a plain new
    /// instance leaves To, CC and BCC null.
    /// </summary>
    public static EmailAdditionalRecipient Empty()
    {
        return new EmailAdditionalRecipient
        {
            To = [],
            CC = [],
            BCC = []
        };
    }

    public virtual EmailRecipientKind EmailRecipientKind { get; set; }
    public virtual int? ObjectI3D { get; set; }
    public virtual List<string> To { get; set; }
    public virtual List<string> CC { get; set; }
    public virtual List<string> BCC { get; set; }
}
