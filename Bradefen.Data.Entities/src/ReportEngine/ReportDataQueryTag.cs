/*
 * A named tag holding a list of queries that starts empty. ToString returns the Name, so an
 * unnamed tag returns null.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.ReportEngine.Base;

namespace Bradefen.Data.Entities.ReportEngine
{
	public class ReportDataQueryTag : ReportBase
	{
		public virtual string Name
		{
			get;
			set;
		}

		public virtual string Description
		{
			get;
			set;
		}

		public virtual IList<ReportDataQuery> Queries
		{
			get;
			set;
		}

		public ReportDataQueryTag()
		{
			Queries = new List<ReportDataQuery>();
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
