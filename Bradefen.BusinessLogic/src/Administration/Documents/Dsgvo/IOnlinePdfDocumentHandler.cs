/*
 * Contract for handlers that each serve one kind of online PDF document, reported by ObjectKind,
 * and carry out confirming, declining or expiring such a document.
 */
using Bradefen.Data.Entities.Administration.Documents.Dsgvo;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using System;

namespace Bradefen.BusinessLogic.Administration.Documents.Dsgvo
{
    /// <summary>
    /// Interface for handling the types of PdfDocument
    /// </summary>
    internal interface IOnlinePdfDocumentHandler
    {
        BradefenObjectKindNumeric ObjectKind { get; }

        /// <summary>
        /// signTime may be null; both the signature and the signed document are passed as raw
        /// bytes.
        /// </summary>
        Result Confirm(OnlinePdfDocument document, string signPlace, DateTime? signTime, byte[] signature, byte[] signedDocument);
        Result Decline(OnlinePdfDocument document, string reason);
        void SetExpired(OnlinePdfDocument document);
    }
}
