namespace Bradefen.Gateway.OpenTrans {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class PRODUCT_ID {
        
        private SUPPLIER_PID sUPPLIER_PIDField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private string cONFIG_CODE_FIXField;
        
        private string[] lOT_NUMBERField;
        
        private string[] sERIAL_NUMBERField;
        
        private INTERNATIONAL_PID[] iNTERNATIONAL_PIDField;
        
        private BUYER_PID[] bUYER_PIDField;
        
        private DESCRIPTION_SHORT[] dESCRIPTION_SHORTField;
        
        private DESCRIPTION_LONG[] dESCRIPTION_LONGField;
        
        private MANUFACTURER_INFO mANUFACTURER_INFOField;
        
        private PRODUCT_TYPE pRODUCT_TYPEField;
        
        private bool pRODUCT_TYPEFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public SUPPLIER_PID SUPPLIER_PID {
            get {
                return this.sUPPLIER_PIDField;
            }
            set {
                this.sUPPLIER_PIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
            }
        }
        
        public string CONFIG_CODE_FIX {
            get {
                return this.cONFIG_CODE_FIXField;
            }
            set {
                this.cONFIG_CODE_FIXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LOT_NUMBER")]
        public string[] LOT_NUMBER {
            get {
                return this.lOT_NUMBERField;
            }
            set {
                this.lOT_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SERIAL_NUMBER")]
        public string[] SERIAL_NUMBER {
            get {
                return this.sERIAL_NUMBERField;
            }
            set {
                this.sERIAL_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_PID", Namespace="http://www.bmecat.org/bmecat/2005")]
        public INTERNATIONAL_PID[] INTERNATIONAL_PID {
            get {
                return this.iNTERNATIONAL_PIDField;
            }
            set {
                this.iNTERNATIONAL_PIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BUYER_PID", Namespace="http://www.bmecat.org/bmecat/2005")]
        public BUYER_PID[] BUYER_PID {
            get {
                return this.bUYER_PIDField;
            }
            set {
                this.bUYER_PIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DESCRIPTION_SHORT", Namespace="http://www.bmecat.org/bmecat/2005")]
        public DESCRIPTION_SHORT[] DESCRIPTION_SHORT {
            get {
                return this.dESCRIPTION_SHORTField;
            }
            set {
                this.dESCRIPTION_SHORTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DESCRIPTION_LONG", Namespace="http://www.bmecat.org/bmecat/2005")]
        public DESCRIPTION_LONG[] DESCRIPTION_LONG {
            get {
                return this.dESCRIPTION_LONGField;
            }
            set {
                this.dESCRIPTION_LONGField = value;
            }
        }
        
        public MANUFACTURER_INFO MANUFACTURER_INFO {
            get {
                return this.mANUFACTURER_INFOField;
            }
            set {
                this.mANUFACTURER_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public PRODUCT_TYPE PRODUCT_TYPE {
            get {
                return this.pRODUCT_TYPEField;
            }
            set {
                this.pRODUCT_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRODUCT_TYPESpecified {
            get {
                return this.pRODUCT_TYPEFieldSpecified;
            }
            set {
                this.pRODUCT_TYPEFieldSpecified = value;
            }
        }
    }
}
