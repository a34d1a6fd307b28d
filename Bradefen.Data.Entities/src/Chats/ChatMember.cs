/*
 * Holds a chat member as an employee key with a display name and notes.
 */
namespace Bradefen.Data.Entities.Chats;

public class ChatMember : BaseEntity
{
    public virtual string DisplayName
    {
        get;
        set;
    }

    public virtual int EmployeeI3D
    {
        get;
        set;
    }

    public virtual string Notes
    {
        get;
        set;
    }
}
