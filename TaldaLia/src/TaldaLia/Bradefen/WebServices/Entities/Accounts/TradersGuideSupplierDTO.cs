using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    /// <summary>
    /// Transport-Objekt für einen Hersteller
    /// </summary>
    [DataContract()]
    public class TradersGuideSupplierDTO : BaseDTO
    {
        /// <summary>
        /// Default-Ctor
        /// </summary>
        public TradersGuideSupplierDTO() { }

        /// <summary>
        /// Ctor mit Werten
        /// </summary>
        /// <param name="i3D">i3D</param>
        /// <param name="name">Name</param>
        public TradersGuideSupplierDTO(int i3D, string name)
        {
            // I3D is not declared in this class, so it comes from BaseDTO. The default constructor
            // stays alongside this one so that a parameterless instance can still be created.
            I3D = i3D;
            Name = name;
        }

        /// <summary>
        /// Name des Herstellers
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}
