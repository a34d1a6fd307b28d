namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// One phone number held in four stored formats. Nothing here derives one format from another
    /// or keeps the four in step. ObjektI3D and ObjektArt are both nullable.
    /// </summary>
    public class TapiNumber : BaseEntity
    {
		/// <summary>
        /// The object ID
        /// </summary>
        public virtual int? ObjektI3D { get; set; }

        /// <summary>
        /// The object kind
        /// </summary>
        public virtual int? ObjektArt { get; set; }

		/// <summary>
        /// Normal Format: 0041 0791234567
        /// </summary>
        public virtual string Nummer1 { get; set; }

		/// <summary>
        /// National Format: 079 1234567
        /// </summary>
        public virtual string Nummer2 { get; set; }

		/// <summary>
        /// No country code or prefix: 791234567
        /// </summary>
        public virtual string Nummer3 { get; set; }

		/// <summary>
        /// Without landline prefix: 41 791234567
        /// </summary>
        public virtual string Nummer4 { get; set; }
    }
}
