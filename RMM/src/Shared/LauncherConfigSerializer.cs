/*
 * Writes and reads LauncherConfig as UTF-8 XML through XmlSerializer. Both methods work
 * synchronously and return a Task that has already completed.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace RMM.Shared
{
    public class LauncherConfigSerializer
    {
        private readonly XmlSerializerNamespaces _emptyNamespaces;

        public LauncherConfigSerializer()
        {
            _emptyNamespaces = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace keeps the xsi and xsd namespace
            // declarations off the written root element.
            _emptyNamespaces.Add(string.Empty, string.Empty);
        }

        public Task Serialize(LauncherConfig config, Stream stream, CancellationToken token)
        {
            if(config == null) throw new ArgumentNullException("config");
            if(stream == null) throw new ArgumentNullException("stream");
            // Disposing the StreamWriter also closes the caller's stream, so that stream cannot be
            // used after Serialize returns. The reader in Deserialize does the same.
            using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LauncherConfig));
                serializer.Serialize(writer, config, _emptyNamespaces);
            }

            return Task.FromResult<object>(null);
        }

        public Task<LauncherConfig> Deserialize(Stream stream, CancellationToken token)
        {
            if (stream == null) throw new ArgumentNullException("stream");
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LauncherConfig));
                return Task.FromResult((LauncherConfig)serializer.Deserialize(reader));
            }
        }
    }
}
