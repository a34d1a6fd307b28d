/*
 * Carries price updates as receipt models for one article, together with an Ek value stored as a
 * double.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Collections.Generic;
    using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement;

    #endregion

    public class ArticlePriceUpdateRequest
    {
        #region Properties

        public List<ReceiptModelDTO> PriceUpdates { get; set; }

        public double Ek { get; set; }

        public int ArticleI3D { get; set; }

        #endregion
    }
}
