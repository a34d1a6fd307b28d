/*
 * Defines one-way AutoMapper maps from receipt comments and receipt PDF documents to their web
 * service DTOs, and no reverse maps are defined here.
 */
using AutoMapper;
using Bradefen.Data.Entities.Administration.Documents.Receipts;
using TaldaLia.Bradefen.WebServices.Entities.Administration.Documents.ReceiptComment;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class ReceiptCommentConfiguration : Profile
{
    public ReceiptCommentConfiguration()
    {
        CreateMap<ReceiptComment, ReceiptCommentDTO>();
        CreateMap<ReceiptPdfDocument, ReceiptPdfDocumentDTO>();
    }
}
