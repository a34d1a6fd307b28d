/*
 * Stores three category ids, one at the main level and two at sub levels. They are plain ints, not
 * nullable, so an unset level reads as 0 instead of null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent
{
    [DataContract]
    public class AgentTicketPreConfigurationDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int MainCategoryI3D
        {
            get;
            set;
        }

        [DataMember]
        public int SubCategoryOneI3D
        {
            get;
            set;
        }

        [DataMember]
        public int SubCategoryTwoI3D
        {
            get;
            set;
        }

        #endregion
    }
}
