/*
 * One history entry of a helpdesk ticket: its date, action and editor, and the categories at that
 * point. It also records the receiver and the copy flags for all, e-mail, SMS and customer.
 * Solution and Description each exist as a plain string and an RTF string, and nothing here keeps
 * each pair in step. ActionType, Level and ObjectKind are nullable, and ObjectKind together with
 * ObjectI3D can refer to a related object of any kind.
 */
using Bradefen.Interfaces.Sales.Helpdesks;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskHistory : BaseEntity
    {
        #region Constructors
        public HelpdeskHistory()
        {
        }
        #endregion

        #region Properties
        public virtual Helpdesk Helpdesk { get; set; }

        public virtual DateTime Date { get; set; }

        public virtual string Action { get; set; }

        public virtual EmployeeArea.EmployeeCompact Editor { get; set; }

        public virtual string Receiver { get; set; }

        public virtual string Solution { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual HelpdeskCategory MainCategory { get; set; }

        public virtual HelpdeskCategory SubCategory1 { get; set; }

        public virtual HelpdeskCategory SubCategory2 { get; set; }

        public virtual bool ForAll { get; set; }

        public virtual bool CopyByEMail { get; set; }

        public virtual bool CopyBySMS { get; set; }

        public virtual bool CopyToCustomer { get; set; }

        public virtual string SolutionRTF { get; set; }

        public virtual string DescriptionRTF { get; set; }

        public virtual HelpdeskHistoryType? ActionType { get; set; }

        public virtual HelpdeskHistoryLevel? Level { get; set; }

        public virtual Interfaces.BradefenObjectKindNumeric? ObjectKind { get; set; }

        public virtual int? ObjectI3D { get; set; }
        #endregion
    }
}
