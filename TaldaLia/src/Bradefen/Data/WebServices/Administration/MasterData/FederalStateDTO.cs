/*
 * Names a federal state and ties it to its country by CountryI3D. The properties are virtual, so
 * subclasses can override them. State is nullable, while CountryI3D defaults to 0 when unset.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.MasterData
{
    /// <summary>
    /// Föderale Einheiten
    /// </summary>
    [DataContract]
    public class FederalStateDTO : BaseDTO
    {
        [DataMember]
            public virtual string FederalStateName
        {
            get;
            set;
        }

        [DataMember]
            public virtual int? State
        {
            get;
            set;
        }

        [DataMember]
            public virtual int CountryI3D
        {
            get;
            set;
        }
    }
}
