/*
 * Logs one MyDay notification: when it was sent, which day it concerns, its type, an optional
 * employee, and the e-mail receiver, subject and body.
 */
using Bradefen.Interfaces.MyDay;

namespace Bradefen.Data.Entities.MyDay;

public class MyDayNotificationLog : BaseEntity
{
    public virtual DateTime SentDate { get; set; }
    public virtual DateTime Date { get; set; }
    public virtual MyDayNotificationType Type { get; set; }
    public virtual int? EmployeeI3D { get; set; }
    public virtual string Description { get; set; }
    public virtual string EmailReceiver { get; set; }
    public virtual string EmailSubject { get; set; }
    public virtual string EmailBody { get; set; }
}
