/*
 * Records when a user of a given kind last logged in through one application, machine and IP
 * address; these properties are not virtual.
 */
using System;

namespace Bradefen.Data.Entities.Administration
{
	public class TwoFactorAuthLastLogin : BaseEntity
	{
		public TwoFactorAuthUserKind UserKind { get; set; }

		public int UserI3D { get; set; }

		public string ApplicationName { get; set; }

		public string MachineName { get; set; }

		public string IpAddress { get; set; }

		public DateTime? LastLogin { get; set; }
	}
}
