namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class HEADER {
        private string gENERATOR_INFOField;

        private CATALOG cATALOGField;

        private object itemField;

        private object[] itemsField;

        private object item1Field;

        private Item1ChoiceType item1ElementNameField;

        private PARTY[] pARTIESField;

        private AREA[] aREASField;

        private udxHEADER uSER_DEFINED_EXTENSIONSField;

        /// <remarks/>
        public string GENERATOR_INFO {
            get {
                return this.gENERATOR_INFOField;
            }
            set {
                this.gENERATOR_INFOField = value;
            }
        }

        /// <remarks/>
        public CATALOG CATALOG {
            get {
                return this.cATALOGField;
            }
            set {
                this.cATALOGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BUYER", typeof(BUYER))]
        [System.Xml.Serialization.XmlElementAttribute("BUYER_IDREF", typeof(typePARTY_ID))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT", typeof(AGREEMENT))]
        [System.Xml.Serialization.XmlElementAttribute("LEGAL_INFO", typeof(LEGAL_INFO))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DOCUMENT_CREATOR_IDREF", typeof(typePARTY_ID))]
        [System.Xml.Serialization.XmlElementAttribute("SUPPLIER", typeof(SUPPLIER))]
        [System.Xml.Serialization.XmlElementAttribute("SUPPLIER_IDREF", typeof(typePARTY_ID))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName {
            get {
                return this.item1ElementNameField;
            }
            set {
                this.item1ElementNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PARTY", IsNullable=false)]
        public PARTY[] PARTIES {
            get {
                return this.pARTIESField;
            }
            set {
                this.pARTIESField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AREA", IsNullable=false)]
        public AREA[] AREAS {
            get {
                return this.aREASField;
            }
            set {
                this.aREASField = value;
            }
        }

        /// <remarks/>
        public udxHEADER USER_DEFINED_EXTENSIONS {
            get {
                return this.uSER_DEFINED_EXTENSIONSField;
            }
            set {
                this.uSER_DEFINED_EXTENSIONSField = value;
            }
        }
    }
}
