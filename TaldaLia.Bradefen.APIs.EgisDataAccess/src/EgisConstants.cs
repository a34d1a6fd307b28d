namespace TaldaLia.Bradefen.APIs.EgisDataAccess
{
    /// <summary>
    /// Constants of the online service's XML replies.
    /// </summary>
    public static class EgisConstants
    {
        /// <summary>
        /// Namespace of the elements in a product specification query reply.
        /// </summary>
        public const string ProductSpecificationQueryResponseXmlNs = "urn:egis:productSpecificationQueryResponse";
    }
}
