/*
 * Records, for one chat member, the time they last viewed the chat.
 */
using System;

namespace Bradefen.Data.Entities.Chats;

public class ChatMemberLastviewedHistory : BaseEntity
{
    public virtual int ChatMemberI3D
    {
        get;
        set;
    }

    public virtual DateTime LastViewed
    {
        get;
        set;
    }
}
