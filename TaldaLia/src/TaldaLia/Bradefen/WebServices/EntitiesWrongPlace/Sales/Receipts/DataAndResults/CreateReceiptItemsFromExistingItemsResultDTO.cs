/*
 * Returns the created ReceiptItemBaseDTO list together with the pending questions: a single
 * InsertReceiptFreeText and a list of UsePickedQuantityFromItem, both plain classes without
 * DataContract attributes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.DataAndResults;

[DataContract]
public class CreateReceiptItemsFromExistingItemsResultDTO
{
    [DataMember]
    public List<ReceiptItemBaseDTO> ReceiptItems { get; set; }

    [DataMember]
    public InsertReceiptFreeText AskUserWhetherToInsertReceiptFreeTexts { get; set; }

    [DataMember]
    public List<UsePickedQuantityFromItem> AskUserWhetherToUsePickedQuantityFromItems { get; set; }
}
