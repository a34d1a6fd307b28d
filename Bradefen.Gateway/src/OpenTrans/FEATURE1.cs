namespace Bradefen.Gateway.OpenTrans {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute("FEATURE", Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class FEATURE1 {
        
        private object[] itemsField;

        private object[] items1Field;
        
        private string fUNITField;
        
        private string fORDERField;
        
        private FDESCR[] fDESCRField;
        
        private FVALUE_DETAILS[] fVALUE_DETAILSField;
        
        private FVALUE_TYPE fVALUE_TYPEField;
        
        private bool fVALUE_TYPEFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("FNAME", typeof(FNAME), Namespace="http://www.bmecat.org/bmecat/2005")]
        [System.Xml.Serialization.XmlElementAttribute("FTEMPLATE", typeof(typeFTEMPLATE), Namespace="http://www.bmecat.org/bmecat/2005")]
        [System.Xml.Serialization.XmlElementAttribute("FT_IDREF", typeof(string), Namespace="http://www.bmecat.org/bmecat/2005")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FVALUE", typeof(FVALUE), Namespace="http://www.bmecat.org/bmecat/2005")]
        [System.Xml.Serialization.XmlElementAttribute("VALUE_IDREF", typeof(string), Namespace="http://www.bmecat.org/bmecat/2005")]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string FUNIT {
            get {
                return this.fUNITField;
            }
            set {
                this.fUNITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005", DataType="integer")]
        public string FORDER {
            get {
                return this.fORDERField;
            }
            set {
                this.fORDERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FDESCR", Namespace="http://www.bmecat.org/bmecat/2005")]
        public FDESCR[] FDESCR {
            get {
                return this.fDESCRField;
            }
            set {
                this.fDESCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FVALUE_DETAILS", Namespace="http://www.bmecat.org/bmecat/2005")]
        public FVALUE_DETAILS[] FVALUE_DETAILS {
            get {
                return this.fVALUE_DETAILSField;
            }
            set {
                this.fVALUE_DETAILSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public FVALUE_TYPE FVALUE_TYPE {
            get {
                return this.fVALUE_TYPEField;
            }
            set {
                this.fVALUE_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FVALUE_TYPESpecified {
            get {
                return this.fVALUE_TYPEFieldSpecified;
            }
            set {
                this.fVALUE_TYPEFieldSpecified = value;
            }
        }
    }
}
