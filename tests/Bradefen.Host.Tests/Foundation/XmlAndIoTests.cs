/*
 * Tests VersionedXmlSerializer through a small Item serializer, and the file behind
 * TempFileStream. The serialized form is a root element holding a Version and a Data element. When
 * it reads an older version, the serializer runs the migration registered with AddMigration before
 * DeserializeObject sees Data. Unreadable input is expected to give null, and input that needs a
 * migration nobody registered is expected to throw.
 */
using System.Xml.Linq;
using Bradefen.Core.IO;
using Bradefen.Core.Xml;

namespace Bradefen.Host.Tests.Foundation;

public class XmlAndIoTests
{
    private sealed class Item
    {
        public string Name { get; set; }
    }

    // Version 1 stored the name as <Title>, version 2 as <Name>.
    private sealed class ItemSerializer : VersionedXmlSerializer<Item>
    {
        public ItemSerializer(bool withMigration = true)
        {
            if (withMigration)
            {
                // The version 2 migration rebuilds Data with the old Title text moved into Name;
                // the null-forgiving Element access throws if Title is missing.
                AddMigration(2, data => new XElement("Data", new XElement("Name", data.Element("Title")!.Value)));
            }
        }

        public override int CurrentVersion => 2;
        public override string RootNodeName => "Item";
        protected override XElement SerializeObject(Item data) => new XElement("Data", new XElement("Name", data.Name));
        protected override Item DeserializeObject(XElement data) => new Item { Name = data.Element("Name")!.Value };
    }

    [Fact]
    public void VersionedXmlSerializer_RoundTripsAndMigratesOldVersions()
    {
        var serializer = new ItemSerializer();

        var xml = serializer.Serialize(new Item { Name = "current" });
        Assert.Equal("current", serializer.Deserialize(xml).Name);

        // Version 1 input goes through the migration before it is read as Name.
        Assert.Equal("old", serializer.Deserialize("<Item><Version>1</Version><Data><Title>old</Title></Data></Item>").Name);
        // DeserializeFromXElement is expected to find the Item element nested inside a wrapper
        // element.
        Assert.Equal("wrapped", serializer.DeserializeFromXElement(
            XElement.Parse("<Wrapper><Item><Version>2</Version><Data><Name>wrapped</Name></Data></Item></Wrapper>")).Name);
    }

    [Fact]
    public void VersionedXmlSerializer_GivesNullForUnreadableInputAndThrowsOnMissingMigration()
    {
        var serializer = new ItemSerializer();

        // A null item is serialized into a form that reads back as null.
        Assert.Null(serializer.Deserialize(serializer.Serialize((Item)null)));
        // A version newer than CurrentVersion is expected to give null rather than an exception.
        Assert.Null(serializer.Deserialize("<Item><Version>3</Version><Data><Name>x</Name></Data></Item>"));
        Assert.Null(serializer.Deserialize("not xml"));
        // A root with another name than RootNodeName is not read and gives null.
        Assert.Null(serializer.Deserialize("<Other><Version>2</Version><Data /></Other>"));
        // An Item root without any Version, read by a serializer with no migration registered, is
        // expected to throw; Assert.Throws matches the exact type, so it must be System.Exception
        // itself.
        Assert.Throws<Exception>(() => new ItemSerializer(withMigration: false).Deserialize("<Item />"));
    }

    [Fact]
    public void TempFileStream_BuffersInATempFileThatIsDeletedOnDispose()
    {
        string path;
        using (var stream = new TempFileStream())
        {
            // The path is kept so the file can still be checked after the stream is disposed.
            path = stream.TempFileName;
            stream.Write([1, 2, 3], 0, 3);

            // While the stream is open, its bytes sit in a real file on disk.
            Assert.True(File.Exists(path));
            Assert.Equal(new byte[] { 1, 2, 3 }, stream.ToArray());
            Assert.Equal(new byte[] { 1, 2, 3 }, stream.ToMemoryStream().ToArray());
        }

        // Disposing the stream removes its file.
        Assert.False(File.Exists(path));
    }
}
