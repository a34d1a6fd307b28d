/*
 * A log entry for one order transmission attempt: date, order and transaction ids, description,
 * LogKind state and the attempt counter AttemtingNumber.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Notifications;

namespace Bradefen.Data.Entities.EDI
{
  public class ITScopeEDILog : BaseEntity  
    {

        public virtual DateTime Date { get; set; }
        public virtual string OrderID { get; set; }
        public virtual string TransactionID { get; set; }
        public virtual string Description { get; set; }
        public virtual LogKind State { get; set; }
        public virtual int AttemtingNumber { get; set; }

        public ITScopeEDILog()
        {
        }
    }
}
