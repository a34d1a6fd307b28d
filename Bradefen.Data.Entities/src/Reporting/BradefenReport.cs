/*
 * A serializable report record on PersistedEntity that declares its own I3D. It keeps the report
 * content as a byte array with a file name, and stores Isdefault as an int.
 */
using System;

namespace Bradefen.Data.Entities.Reporting
{
	[Serializable]
	public class BradefenReport : PersistedEntity
	{
		public virtual int I3D
		{
			get;
			set;
		}

		public virtual string Name
		{
			get;
			set;
		}

		public virtual byte[] Report
		{
			get;
			set;
		}

		public virtual string FileName
		{
			get;
			set;
		}

		public virtual int Isdefault
		{
			get;
			set;
		}

		public virtual string Beschreibung
		{
			get;
			set;
		}

		public virtual string Herkunft
		{
			get;
			set;
		}
	}
}
