/*
 * Carries the file-level formatting options of a custom bookkeeping export interface as a plain
 * data contract with no logic. These cover the column and decimal separators, the date format, the
 * sign style and header output. It is sent inside the export file filter together with the column
 * list and carries the same ExportInterfaceI3D field as the columns.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.Export;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	/// <summary>
	/// This Data Transfer Object represents an object of type 'BookKeepingExportCustomInterfaceSettings'.
	/// </summary>
	[DataContractAttribute(Name="BookKeepingExportCustomInterfaceSettings")]
	public class BookKeepingExportCustomInterfaceSettingsDTO 
		: BaseDTO
	{	
		[DataMember(Name="ExportInterfaceI3D", Order=1)]
		public System.Int32 ExportInterfaceI3D
		{
			get;
			set;
		}
		
		[DataMember(Name="ExportKind", Order=2)]
		public System.Int32 ExportKind
		{
			get;
			set;
		}
		
		/// <summary>
		/// Separator and DecimalSeparator are enums, so the serializer writes them by member name
		/// rather than by number, unlike the integer ExportKind.
		/// </summary>
		[DataMember(Name="Separator", Order=3)]
		public ExportColumnSeparator Separator
		{
			get;
			set;
		}
		
		[DataMember(Name="LeadingDks", Order=4)]
		public System.Boolean LeadingDks
		{
			get;
			set;
		}
		
		[DataMember(Name="UmlautsAllowed", Order=5)]
		public System.Boolean UmlautsAllowed
		{
			get;
			set;
		}
		
		[DataMember(Name="RevenueDependent", Order=6)]
		public System.Boolean RevenueDependent
		{
			get;
			set;
		}
		
		[DataMember(Name="ExportDefaultAddressOnly", Order=7)]
		public System.Boolean ExportDefaultAddressOnly
		{
			get;
			set;
		}
		
		[DataMember(Name="InsertFileHeader", Order=8)]
		public System.Boolean InsertFileHeader
		{
			get;
			set;
		}
		
		[DataMember(Name="DecimalSeparator", Order=9)]
		public ExportDecimalSeparator DecimalSeparator
		{
			get;
			set;
		}
		
		/// <summary>
		/// The format string is passed through as given; nothing here checks that it is a valid
		/// date pattern.
		/// </summary>
		[DataMember(Name="DateFormat", Order=10)]
		public System.String DateFormat
		{
			get;
			set;
		}
		
		[DataMember(Name="ExportAlreadyExportedData", Order=11)]
		public System.Boolean ExportAlreadyExportedData
		{
			get;
			set;
		}
		
		/// <summary>
		/// The three sign flags are independent booleans; this class does not keep them mutually
		/// exclusive.
		/// </summary>
		[DataMember(Name="SignPlusMinus", Order=12)]
		public System.Boolean SignPlusMinus
		{
			get;
			set;
		}
		
		[DataMember(Name="SignMinus", Order=13)]
		public System.Boolean SignMinus
		{
			get;
			set;
		}
		
		[DataMember(Name="SignSH", Order=14)]
		public System.Boolean SignSH
		{
			get;
			set;
		}
		
		[DataMember(Name="ReceiptNumberWithoutSpecialChar", Order=15)]
		public System.Boolean ReceiptNumberWithoutSpecialChar
		{
			get;
			set;
		}
		
		[DataMember(Name="FillCreditAndDebitAccountWithZero", Order=16)]
		public System.Boolean FillCreditAndDebitAccountWithZero
		{
			get;
			set;
		}

		#region Constructor

		public BookKeepingExportCustomInterfaceSettingsDTO() : base()
		{
		}

		#endregion
	}
}
