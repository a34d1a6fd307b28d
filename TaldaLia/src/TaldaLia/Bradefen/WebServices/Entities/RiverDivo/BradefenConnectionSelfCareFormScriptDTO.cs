/*
 * Converts self-care scripts between SelfCareFormScriptDTO and a data contract. The form
 * conversion and the ticket pattern conversion both call it, for scripts inside a form and scripts
 * on a pattern. The nullable keys TicketPatternI3D, SelfCareFormI3D and TicketI3D are copied as
 * they are, so any of them may stay null. ScriptKind and ExecuteAs cross between the two type
 * families by explicit cast.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
	/// <inheritdoc />
	[DataContract]
	public class BradefenConnectionSelfCareFormScriptDTO : BaseDTO
	{
		/// <inheritdoc />
		[DataMember]
		public int? TicketPatternI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? SelfCareFormI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public BradefenConnectionSelfCareFormScriptKind ScriptKind { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string Script { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string Title { get; set; }

		/// <inheritdoc />
		[DataMember]
		public BradefenConnectionSelfCareFormScriptExecuteAs ExecuteAs { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? TicketI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int SortOrder { get; set; }

		/// <summary>
		/// Create DTO
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		public static BradefenConnectionSelfCareFormScriptDTO Create(SelfCareFormScriptDTO dto)
		{
			// For enum types, C# casts by the underlying number, not by member name. A value
			// numbered 2 becomes whatever member is numbered 2 on the other side, and a number
			// with no member there still passes through unchanged. Members must therefore be
			// numbered alike on both sides.
			return new BradefenConnectionSelfCareFormScriptDTO
			{
				TicketPatternI3D = dto.TicketPatternI3D,
				SelfCareFormI3D = dto.SelfCareFormI3D,
				ScriptKind = (BradefenConnectionSelfCareFormScriptKind)dto.ScriptKind,
				Script = dto.Script,
				Title = dto.Title,
				ExecuteAs = (BradefenConnectionSelfCareFormScriptExecuteAs)dto.ExecuteAs,
				TicketI3D = dto.TicketI3D,
				SortOrder = dto.SortOrder,
				I3D = dto.I3D
			};
		}

		/// <inheritdoc />
		public SelfCareFormScriptDTO ToBradefenDto()
		{
			// The global:: prefix is required because lookup inside TaldaLia.Bradefen would bind a
			// bare Bradefen to TaldaLia.Bradefen instead of the root Bradefen.Interfaces
			// namespace.
			return new SelfCareFormScriptDTO
			{
				TicketPatternI3D = this.TicketPatternI3D,
				SelfCareFormI3D = this.SelfCareFormI3D,
				ScriptKind = (global::Bradefen.Interfaces.SelfCare.SelfCareFormScriptKind)this.ScriptKind,
				Script = this.Script,
				Title = this.Title,
				ExecuteAs = (global::Bradefen.Interfaces.SelfCare.SelfCareFormScriptExecuteAs)this.ExecuteAs,
				TicketI3D = this.TicketI3D,
				SortOrder = this.SortOrder,
				I3D = this.I3D
			};
		}
	}
}
