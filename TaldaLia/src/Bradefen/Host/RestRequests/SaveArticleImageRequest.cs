namespace Bradefen.Host.RestRequests
{
    public class SaveArticleImageRequest
    {
        /// <summary>
        /// will be taken if ManufacturerCode is null or empty
        /// </summary>
        public int ArticleI3D { get; set; }

        /// <summary>
        /// Takes precedence over ArticleI3D whenever it is non-empty.
        /// </summary>
        public string ManufacturerCode { get; set; }

        /// <summary>
        /// The raw image bytes; Extension accompanies them as a separate string.
        /// </summary>
        public byte[] Image { get; set; }

        public string Extension { get; set; }
    }
}
