/*
 * Describes one archive level as two attributes, an id and a name. It uses the document v05.0
 * namespace rather than the ledger namespace of the import types.
 */
namespace Bradefen.Gateway.DataExchange.BookKeeping.DatevXMLOnline2020 {
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.datev.de/bedi/tps/document/v05.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class archiveDocumentLevel {
        
        private sbyte idField;
        
        private string nameField;
        
        /// <summary>
        /// Because id is an sbyte, it is always written, and only values from -128 to 127 fit, so a
        /// larger number in the XML fails when read.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
