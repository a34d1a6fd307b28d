/*
 * Describes a contract article reference with an optional statistic type and two flags.
 * ArticleType is nullable, so it can be left unset, while ServerCount and WorkstationCount are
 * plain bools that are false unless set.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.RMMMonitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenDivoContractArticleReferenceDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public MonCustomerStatisticType? ArticleType
        {
            get;
            set;
        }

        [DataMember]
        public bool ServerCount
        {
            get;
            set;
        }

        [DataMember]
        public bool WorkstationCount
        {
            get;
            set;
        }
        #endregion
    }
}
