/*
 * Holds two plain int ids, both 0 until assigned; no other member or check ties them together.
 */
using Bradefen.Data.Entities;

namespace TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder.ArticleProductionOrderDataRecording
{
    public class ArticleProductionOrderStepItemTimeDataRecording: BaseEntity
    {
        public int ArticleProductionOrderStepItemI3D { get; set; }
        public int ArticleProductionOrderTimeI3D { get; set; }
    }
}
