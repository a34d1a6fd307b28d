namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Looks up an operating system on one device, with an additional index.
    /// </summary>
    public class GetAssetManagementOSByIdentifierRequest
    {
        public string Os { get; set; }

        public int DeviceI3D { get; set; }

        /// <summary>
        /// Kriterium für den Index
        /// </summary>
        public int I3D { get; set; }
    }
}
