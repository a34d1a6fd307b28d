/*
 * Serializable data contract that pairs a script parameter filter with an optional object I3D and
 * exposes both through IParameterResolvable.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Common;

namespace Bradefen.Interfaces.DocuBoard.MonScripts
{
	[DataContract]
	public class MonScriptParameterResolvedFilter : IParameterResolvable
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
		/// A null ObjectI3D is mapped to -1, so callers always receive an int.
		/// </summary>
		public int GetObjectI3D()
		{
			return ObjectI3D ?? -1;
		}
	}
}
