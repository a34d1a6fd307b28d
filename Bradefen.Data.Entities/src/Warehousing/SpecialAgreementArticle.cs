/*
 * Links one Article to a special agreement, which it references by the int SpecialAgreementI3D
 * rather than an object. It carries its own EK value, state, ManufactorCode and five amount and
 * price pairs.
 */
using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Data.Entities.Warehousing
{
    public class SpecialAgreementArticle : BaseEntity
    {

        public virtual Article Article { get; set; }

        public virtual string ArticleDescription { get; set; }

        public virtual int SpecialAgreementI3D { get; set; }

        public virtual double SpecialAgreementEK { get; set; }

        public virtual int State { get; set; }

        public virtual string ManufactorCode { get; set; }

        /// <summary>
        /// EKAmount1 to EKAmount5 and EKPrice1 to EKPrice5 are fixed pairs of doubles rather than a
        /// collection, so adding a sixth tier means adding new properties.
        /// </summary>
        public virtual double EKAmount1 { get; set; }

        public virtual double EKPrice1 { get; set; }

        public virtual double EKAmount2 { get; set; }

        public virtual double EKPrice2 { get; set; }

        public virtual double EKAmount3 { get; set; }

        public virtual double EKPrice3 { get; set; }

        public virtual double EKAmount4 { get; set; }

        public virtual double EKPrice4 { get; set; }

        public virtual double EKAmount5 { get; set; }

        public virtual double EKPrice5 { get; set; }
    }
}
