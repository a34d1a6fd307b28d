using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.FentaLio
{
    /// <summary>
    /// One directory breach listed in a FentaLio customer response (AdBreaches).
    /// </summary>
    [DataContract]
    public class FentaLioAdBreachDTO
    {
    }
}
