using System.Runtime.Serialization;
using Bradefen.Data.WebServices.ImageFactory.WebsuiteImages;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{

    /// <summary>
    /// Describes a termination type as a data contract, with Description and Name strings and a
    /// nullable State.
    /// </summary>
    [DataContract]
    public class TerminationTypeDTO : BaseDTO
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int? State { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
