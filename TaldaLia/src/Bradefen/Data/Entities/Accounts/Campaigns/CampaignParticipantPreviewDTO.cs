/*
 * Pairs each int key (campaign, contact, account, phase) with its display text, plus a directory
 * key that has no text. All ten properties are DataMembers and travel when serialized, and a key
 * missing from incoming data stays 0.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Accounts.Campaigns
{
	/// <summary>
	/// Klasse um Daten im Kampagnen Explorer in die Liste zu laden
	/// </summary>
	[DataContract]
	public class CampaignParticipantPreviewDTO
	{
		[DataMember]
		public int CampaignI3D { get; set; }
		[DataMember]
		public string CampaignCaption { get; set; }
		[DataMember]
		public int AccountAddressContactI3D { get; set; }
		[DataMember]
		public string AccountAddressContactName { get; set; }
		[DataMember]
		public string AccountAddressContactEmail { get; set; }
		[DataMember]
		public int AccountI3D { get; set; }
		[DataMember]
		public string AccountName { get; set; }
		[DataMember]
		public int CampaignPhaseI3D { get; set; }
		[DataMember]
		public string PhaseName { get; set; }
		[DataMember]
		public int DirectoryI3D { get; set; }
	}
}
