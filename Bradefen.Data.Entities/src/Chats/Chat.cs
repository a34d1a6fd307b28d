/*
 * Holds a chat: an optional link to a program object, a name and its members.
 */
using System.Collections.Generic;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Chats
{
	public class Chat : BaseEntity
	{
		/// <summary>
		/// Starts Members as an empty list so members can be added to a new chat at once.
		/// </summary>
		public Chat()
		{
			Members = new List<ChatMember>();
		}

		/// <summary>
		/// Both object fields are nullable, so a chat need not belong to any object.
		/// </summary>
		public virtual BradefenObjectKindNumeric? ObjectKind { get; set; }
		public virtual int? ObjectI3D { get; set; }
		public virtual string Name { get; set; }
		public virtual IList<ChatMember> Members { get; set; }
	}
}
