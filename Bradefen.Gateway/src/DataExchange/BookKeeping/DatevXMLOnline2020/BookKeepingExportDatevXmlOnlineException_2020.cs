/*
 * Maps an archive XML document in the document v05.0 namespace onto classes that XmlSerializer can
 * write and read. archive is the root element: it holds one header, a content list of document
 * entries, and the version, guid, generatingSystem and schemaLocation attributes. The header
 * carries a date, a description, a client name and a repository of level entries. Each document
 * carries a description, keywords, its own repository levels and any number of extension elements,
 * and each extension has key/value property children. Every property is a plain get/set over a
 * private field, so nothing is validated or defaulted and whatever a caller assigns is what gets
 * serialized.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Bradefen.Gateway.DataExchange.BookKeeping.DatevXMLOnline2020
{
    /// <summary>
    /// XmlRoot fixes the root element name to archive in the document namespace, and public setters
    /// let XmlSerializer fill the object graph again when reading.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.datev.de/bedi/tps/document/v05.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.datev.de/bedi/tps/document/v05.0", IsNullable=false)]
    public class archive
    {
        
        /// <summary>
        /// Serialized as a single header child element whose content is laid out by archiveHeader.
        /// </summary>
        private archiveHeader headerField;
        
        private archiveDocument[] contentField;
        
        private string versionField;
        
        private string guidField;
        
        private string generatingSystemField;
        
        private string _schemaLocation;

        public archiveHeader header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                this.headerField = value;
            }
        }
        
        [XmlArrayItem("document", IsNullable=false)]
        public archiveDocument[] content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }
        
        /// <summary>
        /// A string attribute that is left null is omitted, so version, guid and generatingSystem
        /// appear only once they are assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string guid
        {
            get
            {
                return this.guidField;
            }
            set
            {
                this.guidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string generatingSystem
        {
            get
            {
                return this.generatingSystemField;
            }
            set
            {
                this.generatingSystemField = value;
            }
        }
        
        /// <summary>
        /// Mapped to the schemaLocation attribute of the XMLSchema-instance namespace, so the
        /// prefix it gets in the output depends on the namespaces handed to the serializer.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation {
            get {
                return this._schemaLocation;
            }
            set {
                this._schemaLocation = value;
            }
        }
    }
    
    /// <summary>
    /// Anonymous type that is only used as the content of archive's header element.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.datev.de/bedi/tps/document/v05.0")]
    public class archiveHeader
    {
        
        /// <summary>
        /// A DateTime is a value type, so the date element is always written, as DateTime.MinValue
        /// if it was never set.
        /// </summary>
        private System.DateTime dateField;
        
        private string descriptionField;
        
        private ushort consultantNumberField;
        
        private byte clientNumberField;
        
        private string clientNameField;
        
        private archiveHeaderLevel[] repositoryField;

        public System.DateTime date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }
        
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps consultantNumber (0 to 65535) and clientNumber (0 to 255) out of the
        /// XML, so they exist only in memory and are neither written nor read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ushort consultantNumber
        {
            get
            {
                return this.consultantNumberField;
            }
            set
            {
                this.consultantNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public byte clientNumber
        {
            get
            {
                return this.clientNumberField;
            }
            set
            {
                this.clientNumberField = value;
            }
        }
        
        public string clientName
        {
            get
            {
                return this.clientNameField;
            }
            set
            {
                this.clientNameField = value;
            }
        }
        
        /// <summary>
        /// Written as &lt;repository&gt; holding one &lt;level&gt; element per array entry, with
        /// each entry shaped by archiveHeaderLevel.
        /// </summary>
        [XmlArrayItem("level", IsNullable=false)]
        public archiveHeaderLevel[] repository
        {
            get
            {
                return this.repositoryField;
            }
            set
            {
                this.repositoryField = value;
            }
        }
    }
    
    /// <summary>
    /// One repository level with id and name attributes; id is an sbyte and so ranges from -128 to
    /// 127.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.datev.de/bedi/tps/document/v05.0")]
    public class archiveHeaderLevel
    {
        
        private sbyte idField;
        
        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike the other classes, AnonymousType=false with TypeName "file" gives this class a named
    /// schema type, and archiveDocument registers it through XmlInclude.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://xml.datev.de/bedi/tps/document/v05.0", TypeName="file")]
    public class archiveDocumentExtension
    {
        
        private archiveDocumentExtensionProperty[] propertyField;
        
        private string datafileField;
        
        /// <summary>
        /// Backing field of the name attribute.
        /// </summary>
        private string nameFile;
        
        private string typeField;

        /// <summary>
        /// XmlElement with no wrapper writes each entry as a repeated &lt;property&gt; element
        /// directly inside the extension element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("property")]
        public archiveDocumentExtensionProperty[] property
        {
            get
            {
                return this.propertyField;
            }
            set
            {
                this.propertyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string datafile
        {
            get
            {
                return this.datafileField;
            }
            set
            {
                this.datafileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameFile;
            }
            set
            {
                this.nameFile = value;
            }
        }
        
        /// <summary>
        /// A string attribute in the XMLSchema-instance namespace, so a type name set here is
        /// written as it stands next to the element's own content.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }
    
    /// <summary>
    /// One key/value pair, with both parts written as attributes of a property element.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.datev.de/bedi/tps/document/v05.0")]
    public class archiveDocumentExtensionProperty
    {
        
        private string valueField;
        
        private string keyField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlInclude tells the serializer about archiveDocumentExtension, which is the element type of
    /// the extension array below.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.datev.de/bedi/tps/document/v05.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(archiveDocumentExtension))]
    public class archiveDocument
    {
        
        private string descriptionField;
        
        private string keywordsField;
        
        private archiveDocumentExtension[] extensionField;
        
        private archiveDocumentLevel[] repositoryField;
        
        private string guidField;
        
        private sbyte typeField;
        
        private sbyte processIDField;

        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        public string keywords
        {
            get
            {
                return this.keywordsField;
            }
            set
            {
                this.keywordsField = value;
            }
        }
        
        /// <summary>
        /// Extensions are written as repeated &lt;extension&gt; elements directly inside the
        /// document, while the repository levels below sit inside a wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("extension")]
        public archiveDocumentExtension[] extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
        
        /// <summary>
        /// Written as &lt;repository&gt; with &lt;level&gt; children, in the same shape as the
        /// header repository.
        /// </summary>
        [XmlArrayItem("level", IsNullable=false)]
        public archiveDocumentLevel[] repository
        {
            get
            {
                return this.repositoryField;
            }
            set
            {
                this.repositoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string guid
        {
            get
            {
                return this.guidField;
            }
            set
            {
                this.guidField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps type out of the XML even though it also carries XmlAttribute, so the
        /// value exists only in memory; the same holds for processID below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public sbyte type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public sbyte processID
        {
            get
            {
                return this.processIDField;
            }
            set
            {
                this.processIDField = value;
            }
        }
    }
}
