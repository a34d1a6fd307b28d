/*
 * Holds one chat message with its chat, its author, timestamps, text and flags.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Chats;

public class ChatMessage : BaseEntity
{
    public virtual int ChatI3D
    {
        get;
        set;
    }

    /// <summary>
    /// The author is referred to by MemberI3D, a plain integer key.
    /// </summary>
    public virtual int MemberI3D
    {
        get;
        set;
    }

    public virtual DateTime CreatedAt
    {
        get;
        set;
    }

    public virtual DateTime ChangedAt
    {
        get;
        set;
    }

    /// <summary>
    /// Deletion is a flag on the record, so a message marked deleted still has its other fields.
    /// </summary>
    public virtual bool IsDeleted
    {
        get;
        set;
    }

    public virtual string Message
    {
        get;
        set;
    }

    /// <summary>
    /// A plain counter with no logic here; code that edits a message must raise it itself.
    /// </summary>
    public virtual int UpdateCount
    {
        get;
        set;
    }

    public virtual int MessageKind
    {
        get;
        set;
    }

    /// <summary>
    /// Non-nullable, so every message carries some integer here even when no document is involved.
    /// </summary>
    public virtual int DocumentI3D
    {
        get;
        set;
    }
}
