/*
 * Result of copying a receipt. It carries the receipt, its project layout items and custom
 * property values, plus the wrapped results of the creation and item-copy steps that
 * CopyReceiptData requests. ShowTakeoverPriceDialog pairs with the nullable
 * CopyReceiptData.TakeoverPrice answer.
 */
using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Data.WebServices.Sales.Receipts.Projects;
using TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.DataAndResults;
using TaldaLia.Bradefen.WebServices.Messages;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults
{
	[DataContract]
	public class CopyReceiptResultDTO
	{
		[DataMember]
		public ReceiptBaseDTO Receipt { get; set; }

		[DataMember]
		public List<ReceiptProjectLayoutItemDTO> LayoutItems { get; set; }

		[DataMember]
		public ResultDTO<CreateReceiptResultDTO> CreateReceiptResult { get; set; }
		[DataMember]
		public ResultDTO<CreateReceiptItemsFromExistingItemsResultDTO> CreateReceiptItemsFromExistingItemsResult { get; set; }
		[DataMember]
		public List<ModuleCustomPropertyValueDTO> CustomProperties { get; set; }

		[DataMember]
		public bool ShowTakeoverPriceDialog { get; set; }
	}
}
