/*
 * Serializable job return-parameter filter that holds script I3Ds and an optional object I3D and
 * exposes them through IReturnParameterHandler.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Common;

namespace Bradefen.Interfaces.RMMMonitoring.Jobs
{
	[DataContract]
    public class MonJobReturnParameterFilter : IReturnParameterHandler
    {
        [DataMember]
        public List<int> ScriptI3Ds { get; set; }

        [DataMember]
        public int? ObjectI3D { get; set; }

		public List<int> GetScriptI3Ds()
		{
			return ScriptI3Ds;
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
