/*
 * Pairs each serializer with the Content-Type and Content-Type-Version header values that identify
 * it. Four shared combinations are pre-built: DataContractJsonSerializer or System.Text.Json, each
 * either plain or wrapped in gzip compression. Both serializers use the same media type, so only
 * the version value tells them apart. GetContentType maps received header values back to one of
 * the four.
 */
namespace TaldaLia.Bradefen.WebServices.Connections.Serializer
{
    public class ContentType
    {
        private const string DataContractJsonSerializerType = "application/json";
        private const string DataContractJsonSerializerVerion = "DataContractJsonSerializer";

        private const string JsonSeralizerType = "application/json";
        private const string JsonSerializerVersion = "System.Text.Json";

        public static string TypeHeader = "Content-Type";
        public static string VersionHeader = "Content-Type-Version";

        /// <summary>
        /// These static instances and their serializers are shared by every user of the class,
        /// including the DataContract serializer's per-type cache.
        /// </summary>
        public static readonly ContentType DataContractSerializer = new ContentType
        {
            Type = DataContractJsonSerializerType,
            Version = DataContractJsonSerializerVerion,
            Serializer = new BradefenDataContractJsonSerializer()
        };

        public static readonly ContentType CompressedDataContractSerializer = new ContentType
        {
            Type = DataContractJsonSerializerType,
            Version = DataContractJsonSerializerVerion,
            Serializer = new GzipCompressionSerializer(new BradefenDataContractJsonSerializer())
        };

        public static readonly ContentType JsonSerializer = new ContentType
        {
            Type = JsonSeralizerType,
            Version = JsonSerializerVersion,
            Serializer = new BradefenJsonSerializer()
        };

        public static readonly ContentType CompressedJsonSerializer = new ContentType
        {
            Type = JsonSeralizerType,
            Version = JsonSerializerVersion,
            Serializer = new GzipCompressionSerializer(new BradefenJsonSerializer())
        };

        public string Type { get; private set; }
        public string Version { get; private set; }
        public ISerializer Serializer { get; private set; }

        /// <summary>
        /// A private constructor means the four static instances are the only ones.
        /// </summary>
        private ContentType() { }

        /// <summary>
        /// Returns the System.Text.Json variant only for the exact, case-sensitive pair
        /// "application/json" and "System.Text.Json". Any other pair, null included, falls back to
        /// DataContractJsonSerializer. For example, "application/json" with no version and
        /// useCompression true gives CompressedDataContractSerializer.
        /// </summary>
        public static ContentType GetContentType(string type, string version, bool useCompression)
        {
            switch (type)
            {
                case JsonSeralizerType when version == JsonSerializerVersion:
                    return useCompression ? CompressedJsonSerializer : JsonSerializer;
                default:
                    return useCompression ? CompressedDataContractSerializer : DataContractSerializer;
            }
        }
    }
}
