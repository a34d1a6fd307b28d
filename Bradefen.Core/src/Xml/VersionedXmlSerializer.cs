/*
 * Base for serializers that wrap data in a versioned XML envelope: a root named RootNodeName
 * holding a Version element set to CurrentVersion and a Data element with the serialized children.
 * Reading parses and checks the envelope, runs older data through the migrations one version at a
 * time, then hands it to the subclass. Malformed input, a missing envelope or a newer version
 * gives null. Subclasses supply DataType, CurrentVersion, RootNodeName and the conversions, and
 * must register a migration for each version from 2 to CurrentVersion; version 1 is the identity
 * registered here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bradefen.Core.Xml
{
    public abstract class VersionedXmlSerializer
    {
        /// <summary>
        /// Keyed by the version a migration produces: entry k turns version k−1 data into version
        /// k.
        /// </summary>
        private readonly Dictionary<int, Func<XElement, XElement>> _migrations;

        public abstract Type DataType { get; }
        public abstract int CurrentVersion { get; }
        public abstract string RootNodeName { get; }

        public VersionedXmlSerializer()
        {
            _migrations = new Dictionary<int, Func<XElement, XElement>>();
            AddMigration(1, f => f);

            // DataType is read during base construction; a struct DataType makes construction
            // throw.
            if (!DataType.IsClass)
            {
                throw new Exception("");
            }
        }

        protected void AddMigration(int toVersion, Func<XElement, XElement> migration)
        {
            Guard.NotNegativeOrZero(toVersion, nameof(toVersion));
            Guard.NotNull(migration, nameof(migration));

            // Versions start at 1, and registering a version again replaces its earlier migration.
            _migrations[toVersion] = migration;
        }

        public string Serialize(object data)
        {
            var document = new XDocument(SerializeToXElement(data));

            return document.ToString();
        }
        
        public XElement SerializeToXElement(object data)
        {
            // Null data gives an empty Data element; otherwise only the children of
            // SerializeData's result are copied, so that element's own name is dropped.
            return new XElement(RootNodeName, new XElement("Version", CurrentVersion), new XElement("Data", data == null ? null : SerializeData(data).Elements()));
        }

        public object Deserialize(string data)
        {
            // Runs on each read, so migrations added after construction count. A gap anywhere from
            // 1 to CurrentVersion throws before parsing: CurrentVersion 3 with only 1 and 3
            // registered fails for 2.
            ValidateMigrations();

            var parsedDocument = ParseAndValidateXml(data);

            // Unparseable text, a missing envelope and a too-new version all end here as null.
            if (parsedDocument == null)
            {
                return null;
            }

            return VersionedDeserialization(parsedDocument.Item2, parsedDocument.Item1);
        }
        
        public object DeserializeFromXElement(XElement data)
        {
            ValidateMigrations();

            var parsedDocument = ParseAndValidateXml(data);

            if (parsedDocument == null)
            {
                return null;
            }

            return VersionedDeserialization(parsedDocument.Item2, parsedDocument.Item1);
        }

        private void ValidateMigrations()
        {
            for (var index = 1; index <= CurrentVersion; index++)
            {
                if (!_migrations.ContainsKey(index))
                {
                    throw new Exception($"Missing migration from version {index - 1} to {index}. Call {nameof(AddMigration)}({index}, YourMigrationMethod)");
                }
            }
        }

        protected abstract XElement SerializeData(object data);
        protected abstract object DeserializeData(XElement data);

        private XElement MigrateOldVersionToCurrentVersion(XElement data, int dataVersion)
        {
            Guard.NotNull(data, nameof(data));
            Guard.NotNegativeOrZero(dataVersion, nameof(dataVersion));

            // A migration is keyed by the version it leads to, so data at version 2 with current
            // version 4 runs migrations 3 then 4.
            for (; dataVersion < CurrentVersion; dataVersion++)
            {
                data = _migrations[dataVersion + 1].Invoke(data);
            }

            return data;
        }

        private object VersionedDeserialization(XElement data, int version)
        {
            Guard.NotNull(data, nameof(data));
            Guard.NotNegativeOrZero(version, nameof(version));

            // A Data element without child elements gives null without running migrations, which
            // matches what Serialize writes for null.
            if (!data.Elements().Any())
            {
                return null;
            }

            var migratedData = MigrateOldVersionToCurrentVersion(data, version);
            return DeserializeData(migratedData);
        }

        private Tuple<int, XElement> ParseAndValidateXml(string data)
        {
            try
            {
                // Parse throws on malformed or null text, and the catch below turns that into
                // null.
                var document = XDocument.Parse(data);

                return ParseAndValidateXml(document?.Root);
            }
            catch
            {
                return null;
            }
        }

        private Tuple<int, XElement> ParseAndValidateXml(XElement element)
        {
            try
            {
                // Accepts the envelope itself or a wrapper with exactly one child that is the
                // envelope; otherwise the result is null, and so is the whole parse.
                element = GetRootElement(element);

                var xversion = element?.Element("Version");
                var xdata = element?.Element("Data");

                if (xversion == null || xdata == null)
                {
                    return null;
                }

                // Non-numeric text throws and is caught below as null. A version of 0 or less
                // passes here and makes VersionedDeserialization throw ArgumentException.
                var version = int.Parse(xversion.Value);

                if (version > CurrentVersion)
                {
                    return null;
                }

                return Tuple.Create(version, xdata);
            }
            catch
            {
                return null;
            }
        }

        private XElement GetRootElement(XElement element)
        {
            var rootNode = element;
            // The string converts to an XName in no namespace, so a root in a namespace never
            // matches.
            if (element?.Name != RootNodeName && element?.Elements().Count() == 1)
            {
                rootNode = element.Elements().First();
            }

            if (rootNode?.Name != RootNodeName)
            {
                return null;
            }

            return rootNode;
        }
    }

    /// <summary>
    /// Typed front end: DataType comes from T, and the new Deserialize methods cast the base
    /// result, leaving null as null. SerializeData rejects any object that is not a T, or a type
    /// derived from it, before calling SerializeObject.
    /// </summary>
    public abstract class VersionedXmlSerializer<T> : VersionedXmlSerializer
        where T : class
    {
        public string Serialize(T data)
        {
            return base.Serialize(data);
        }
        
        public XElement SerializeToXElement(T data)
        {
            return base.SerializeToXElement(data);
        }

        public new T Deserialize(string data)
        {
            return (T) base.Deserialize(data);
        }
        
        public new T DeserializeFromXElement(XElement data)
        {
            return (T) base.DeserializeFromXElement(data);
        }

        public override Type DataType => typeof(T);

        protected override XElement SerializeData(object data)
        {
            Guard.NotNull(data, nameof(data));

            if (!(data is T))
            {
                throw new Exception("This serializer " + GetType().Name + " can not serialize a object of type " + data.GetType().Name + ".");
            }

            return SerializeObject((T) data);
        }

        protected override object DeserializeData(XElement data)
        {
            Guard.NotNull(data, nameof(data));

            return DeserializeObject(data);
        }

        protected abstract XElement SerializeObject(T data);
        protected abstract T DeserializeObject(XElement data);
    }
}
