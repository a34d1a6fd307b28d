/*
 * Bundles what an export file request needs: the receipts to export, the general configuration and
 * user settings, a country key, and the custom interface settings with their column definitions.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Bradefen.Data.WebServices.DataExchange.Exports;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	/// <summary>
	/// This Data Transfer Object represents an object of type 'BookKeepingExportFileFilter'.
	/// </summary>
	[DataContractAttribute(Name="BookKeepingExportFileFilter")]
	public class BookKeepingExportFileFilter 
	{	
		[DataMember(Name="Receipts", Order=1)]
		public List<BookKeepingReceiptDTO> Receipts
		{
			get;
			set;
		}
		
		[DataMember(Name="Configuration", Order=2)]
		public BookKeepingExportConfigurationDTO Configuration
		{
			get;
			set;
		}
		
		[DataMember(Name="UserSettings", Order=3)]
		public BookKeepingExportUserSettingsDTO UserSettings
		{
			get;
			set;
		}
		
		[DataMember(Name="CountryI3D", Order=4)]
		public System.Int32 CountryI3D
		{
			get;
			set;
		}
		
		/// <summary>
		/// Both the settings and every column carry ExportInterfaceI3D; nothing here checks that
		/// they agree.
		/// </summary>
		[DataMember(Name="CustomInterfaceSettings", Order=5)]
		public BookKeepingExportCustomInterfaceSettingsDTO CustomInterfaceSettings
		{
			get;
			set;
		}
		
		[DataMember(Name="CustomInterfaceColumns", Order=6)]
		public List<BookKeepingExportCustomInterfaceColumnDTO> CustomInterfaceColumns
		{
			get;
			set;
		}

		#region Constructor

		/// <summary>
		/// The constructor creates neither list, so Receipts and CustomInterfaceColumns stay null
		/// unless the caller or the deserializer fills them.
		/// </summary>
		public BookKeepingExportFileFilter()
		{
		}

		#endregion
	}
}
