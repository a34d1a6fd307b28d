namespace Bradefen.Data.Entities.Import.Log
{
    /// <summary>
    /// Raw imported file kept as bytes, with hash strings stored alongside so the same content can
    /// be recognised.
    /// </summary>
    public class EDIGatewayLogXml : PersistedEntity
    {
        public virtual int I3D { get; set; }

        public virtual string FileName { get; set; }

        /// <summary>
        /// Gets or sets the xml text.
        /// </summary>
        /// <value>The xml text.</value>
        public virtual byte[] XMLText { get; set; }

        /// <summary>
        /// Gets or sets the xml text's md5 hash.
        /// </summary>
        /// <value>The md5 hash.</value>
        public virtual string XMLTextMD5 { get; set; }

        /// <summary>
        /// Gets or sets the xml text's sha1 hash.
        /// </summary>
        /// <value>The sha1 hash.</value>
        public virtual string XMLTextSHA1 { get; set; }
    }
}
