using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;

namespace Bradefen.Core.Extensions
{
	public static class CopyExtensions
	{
		/// <summary>
		/// Deep copy made by a serialization round trip. A null or default source is returned as
		/// default without serializing.
		/// </summary>
		public static T Clone<T>(T source, Type[] knownTypes)
		{
		    if (object.Equals(source, default(T)))
		    {
                return default(T);
		    }
            // Serializable type can be cloned directly
            // Otherwise - the binary serializer will not copy the non-serializable type, the DataContractJsonSerializer will need to copy the knownTypes
            T target = default(T);
            using (var stream = new MemoryStream())
            {
                SerializeIntoStream(source, stream, knownTypes);
                target = DeserializeFromStream<T>(stream, knownTypes);
            }
            return target;
		}

	    /// <summary>
	    /// Compares the serialized bytes of both values. Both must therefore go through the same
	    /// serializer, and the same knownTypes are used for each.
	    /// </summary>
	    public static bool AreDifferent<T>(T left, T right, Type[] knownTypes = null)
		{
            using (var leftStream = new MemoryStream())
		    {
		        using (var rightStream = new MemoryStream())
		        {
		            SerializeIntoStream(left, leftStream, knownTypes);
		            SerializeIntoStream(right, rightStream, knownTypes);

		            return !leftStream.ToArray().SequenceEqual(rightStream.ToArray());
                }
            }
		}

        // Serializable type can be cloned directly
        // Otherwise - the binary serializer will not copy the non-serializable type, the DataContractJsonSerializer will need to copy the knownTypes
        private static void SerializeIntoStream<T>(T instance, Stream stream, Type[] knownTypes)
        {
            // This checks the static type T, not the runtime type. If T is not marked
            // [Serializable], the JSON path is used, and runtime subtypes must appear in
            // knownTypes.
            if (typeof(T).IsSerializable)
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(stream, instance);
            }
            else
            {
                var ser = new DataContractJsonSerializer(typeof(T), knownTypes ?? Array.Empty<Type>());
                ser.WriteObject(stream, instance);
            }
        }
        // Serializable type can be cloned directly
        // Otherwise - the binary serializer will not copy the non-serializable type, the DataContractJsonSerializer will need to copy the knownTypes
        private static T DeserializeFromStream<T>(Stream stream, Type[] knownTypes)
        {
            if (typeof(T).IsSerializable)
            {
                IFormatter formatter = new BinaryFormatter();
                // Writing left the position at the end, so it is rewound before reading.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
            else
            {
                var ser = new DataContractJsonSerializer(typeof(T), knownTypes ?? Array.Empty<Type>());
                // Writing left the position at the end, so it is rewound before reading.
                stream.Position = 0;
                return (T)ser.ReadObject(stream);
            }
        }
    }
}
