/*
 * Wraps the list of TextVariable items for the Opos settings as a data contract with one member,
 * and that list is null unless the sender fills it.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.TextModuleArea;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Opos
{
	[DataContract]
	public class OposSettingsDTO 
	{
		[DataMember]
		public List<TextVariable> TextVariables { get; set; }
	}
}
