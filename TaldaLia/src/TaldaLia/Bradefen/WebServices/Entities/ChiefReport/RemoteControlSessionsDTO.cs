/*
 * Carries one remote control session count; ChiefReportDTO exposes it as RemoteControlSessions.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class RemoteControlSessionsDTO
	{
		[DataMember]
		public Int32 RemoteControlSessionsCount { get; set; }
	}
}
