/*
 * Job-side version of the script resolved filter, holding a serializable script parameter filter
 * plus an optional object I3D exposed through IParameterResolvable.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Common;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.Interfaces.RMMMonitoring.Jobs
{
	[DataContract]
    public class MonJobParameterResolvedFilter : IParameterResolvable
    {
        [DataMember]
        public MonScriptParameterFilter MonScriptParameterFilter { get; set; }

        [DataMember]
        public int? ObjectI3D { get; set; }

		public MonScriptParameterFilter GetParameterFilter()
		{
			return MonScriptParameterFilter;
		}

		/// <summary>
		/// A null ObjectI3D is reported as -1.
		/// </summary>
		public int GetObjectI3D()
		{
			return ObjectI3D ?? -1;
		}
	}
}
