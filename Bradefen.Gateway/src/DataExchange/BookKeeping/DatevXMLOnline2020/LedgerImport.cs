/*
 * Models the root element of a ledger import document for XmlSerializer. The root sits in the
 * ledger v050 namespace, four descriptive strings become attributes, and the single consolidate
 * child carries the bookings as a nested element. A caller fills the properties and serializes the
 * object, and reading a document back fills the same properties. No property checks or computes
 * anything, so each value reaches the XML exactly as set.
 */
namespace Bradefen.Gateway.DataExchange.BookKeeping.DatevXMLOnline2020 {
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// AnonymousType together with XmlRoot in the same namespace makes this the document root
    /// without a named schema type, and IsNullable=false means a null instance is not written as an
    /// xsi:nil root.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.datev.de/bedi/tps/ledger/v050")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.datev.de/bedi/tps/ledger/v050", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LedgerImport {
        
        private LedgerImportConsolidate consolidateField;
        
        private string versionField;
        
        private string generator_infoField;
        
        private string generating_systemField;
        
        private string xml_dataField;

        private string _schemaLocation;
        
        /// <summary>
        /// With no XML attribute on it, this property is written as a child element named
        /// consolidate in the root namespace, and it is left out when null.
        /// </summary>
        public LedgerImportConsolidate consolidate {
            get {
                return this.consolidateField;
            }
            set {
                this.consolidateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string generator_info {
            get {
                return this.generator_infoField;
            }
            set {
                this.generator_infoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string generating_system {
            get {
                return this.generating_systemField;
            }
            set {
                this.generating_systemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string xml_data {
            get {
                return this.xml_dataField;
            }
            set {
                this.xml_dataField = value;
            }
        }
        
        /// <summary>
        /// Putting this attribute in the XML Schema instance namespace makes it come out as
        /// xsi:schemaLocation on the root, and it is left out when null.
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
}
