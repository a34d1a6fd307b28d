/*
 * Serializable return-parameter filter whose handler methods expose ScriptI3Ds and ObjectI3D,
 * while I3Ds can only be read directly.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Common;

namespace Bradefen.Interfaces.DocuBoard.MonScripts
{
	[DataContract]
	public class MonScriptReturnParameterFilter : IReturnParameterHandler
	{
		[DataMember]
		public List<int> I3Ds { get; set; }

		[DataMember]
		public List<int> ScriptI3Ds { get; set; }

		[DataMember]
		public int? ObjectI3D { get; set; }

		public List<int> GetScriptI3Ds()
		{
			return ScriptI3Ds;
		}

		/// <summary>
		/// A null ObjectI3D comes back as -1.
		/// </summary>
		public int GetObjectI3D()
		{
			return ObjectI3D ?? -1;
		}
	}
}
