/*
 * Named SQL statement text tied to a BradefenReport. MasterSqlStatements points to another
 * statement of the same type, which allows a chain.
 */
using System;

namespace Bradefen.Data.Entities.Reporting
{
	[Serializable]
	public class ReportsSqlStatements : PersistedEntity
	{
		public virtual int I3D
		{
			get;
			set;
		}

		public virtual string Statement
		{
			get;
			set;
		}

		public virtual string Name
		{
			get;
			set;
		}

		public virtual BradefenReport Report
		{
			get;
			set;
		}

		public virtual ReportsSqlStatements MasterSqlStatements
		{
			get;
			set;
		}
	}
}
