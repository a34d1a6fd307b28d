/*
 * Describes one column of a custom bookkeeping export interface and carries it across a
 * data-contract service boundary, with no logic of its own. A list of these travels next to the
 * interface settings in the export file filter, and both kinds of object carry an
 * ExportInterfaceI3D value.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.Export;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	/// <summary>
	/// This Data Transfer Object represents an object of type 'BookKeepingExportCustomInterfaceColumn'.
	/// </summary>
	[DataContractAttribute(Name="BookKeepingExportCustomInterfaceColumn")]
	public class BookKeepingExportCustomInterfaceColumnDTO 
		: BaseDTO
	{	
		/// <summary>
		/// Name fixes the wire element and Order fixes the serialization sequence. A property can
		/// be renamed freely, but changing Name or Order alters the contract every client sees.
		/// </summary>
		[DataMember(Name="ExportInterfaceI3D", Order=1)]
		public System.Int32 ExportInterfaceI3D
		{
			get;
			set;
		}
		
		[DataMember(Name="ColumnKind", Order=2)]
		public System.Int32 ColumnKind
		{
			get;
			set;
		}
		
		[DataMember(Name="ColumnIndex", Order=3)]
		public System.Int32 ColumnIndex
		{
			get;
			set;
		}
		
		[DataMember(Name="FileColumnName", Order=4)]
		public System.String FileColumnName
		{
			get;
			set;
		}
		
		[DataMember(Name="BradefenColumn", Order=5)]
		public System.Int32 BradefenColumn
		{
			get;
			set;
		}
		
		[DataMember(Name="ColumnValue", Order=6)]
		public System.String ColumnValue
		{
			get;
			set;
		}
		
		/// <summary>
		/// Typed with an enum, so the serializer writes it by member name rather than by number,
		/// unlike the integer ColumnKind.
		/// </summary>
		[DataMember(Name="ColumnValueFormat", Order=7)]
		public ExportValueFormatKind ColumnValueFormat
		{
			get;
			set;
		}
		
		[DataMember(Name="ColumnAlignment", Order=8)]
		public System.Boolean ColumnAlignment
		{
			get;
			set;
		}
		
		[DataMember(Name="FileColumnLength", Order=9)]
		public System.Int32 FileColumnLength
		{
			get;
			set;
		}
		
		[DataMember(Name="FileColumnFillUpChar", Order=10)]
		public System.String FileColumnFillUpChar
		{
			get;
			set;
		}

		#region Constructor

		public BookKeepingExportCustomInterfaceColumnDTO() : base()
		{
		}

		#endregion
	}
}
