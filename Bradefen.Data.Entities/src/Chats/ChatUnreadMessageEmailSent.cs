/*
 * Records, for an employee, the date an e-mail about unread chat messages was sent.
 */
using System;

namespace Bradefen.Data.Entities.Chats;

public class ChatUnreadMessageEmailSent : BaseEntity
{
    public virtual int EmployeeI3D
    {
        get;
        set;
    }

    public virtual DateTime EmailSentDate
    {
        get;
        set;
    }
}
