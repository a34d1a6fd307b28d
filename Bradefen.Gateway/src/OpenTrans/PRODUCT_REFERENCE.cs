namespace Bradefen.Gateway.OpenTrans
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PRODUCT_REFERENCE {
        
        private string pROD_ID_TOField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private string cATALOG_IDField;
        
        private string cATALOG_VERSIONField;
        
        private REFERENCE_DESCR[] rEFERENCE_DESCRField;
        
        private MIME[] mIME_INFOField;
        
        private PRODUCT_REFERENCEType typeField;
        
        private string quantityField;

        public PRODUCT_REFERENCE()
        {

        }

        public string PROD_ID_TO {
            get {
                return this.pROD_ID_TOField;
            }
            set {
                this.pROD_ID_TOField = value;
            }
        }
        
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
            }
        }
        
        public string CATALOG_ID {
            get {
                return this.cATALOG_IDField;
            }
            set {
                this.cATALOG_IDField = value;
            }
        }
        
        public string CATALOG_VERSION {
            get {
                return this.cATALOG_VERSIONField;
            }
            set {
                this.cATALOG_VERSIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_DESCR")]
        public REFERENCE_DESCR[] REFERENCE_DESCR {
            get {
                return this.rEFERENCE_DESCRField;
            }
            set {
                this.rEFERENCE_DESCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
        public MIME[] MIME_INFO {
            get {
                return this.mIME_INFOField;
            }
            set {
                this.mIME_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PRODUCT_REFERENCEType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
}
