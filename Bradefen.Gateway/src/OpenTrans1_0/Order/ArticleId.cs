namespace Bradefen.Gateway.OpenTrans1_0.Order {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class ARTICLE_ID {

        private string sUPPLIER_AIDField;

        private INTERNATIONAL_AID iNTERNATIONAL_AIDField;

        private BUYER_AID[] bUYER_AIDField;

        private string dESCRIPTION_SHORTField;

        private string dESCRIPTION_LONGField;

        private MANUFACTURER_INFO mANUFACTURER_INFOField;

        public string SUPPLIER_AID {
            get {
                return this.sUPPLIER_AIDField;
            }
            set {
                this.sUPPLIER_AIDField = value;
            }
        }

        public INTERNATIONAL_AID INTERNATIONAL_AID {
            get {
                return this.iNTERNATIONAL_AIDField;
            }
            set {
                this.iNTERNATIONAL_AIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BUYER_AID")]
        public BUYER_AID[] BUYER_AID {
            get {
                return this.bUYER_AIDField;
            }
            set {
                this.bUYER_AIDField = value;
            }
        }

        public string DESCRIPTION_SHORT {
            get {
                return this.dESCRIPTION_SHORTField;
            }
            set {
                this.dESCRIPTION_SHORTField = value;
            }
        }

        public string DESCRIPTION_LONG {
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
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class MANUFACTURER_INFO {

        private string mANUFACTURER_NAMEField;

        private string mANUFACTURER_AIDField;

        private string mANUFACTURER_TYPE_DESCRField;

        public string MANUFACTURER_NAME {
            get {
                return this.mANUFACTURER_NAMEField;
            }
            set {
                this.mANUFACTURER_NAMEField = value;
            }
        }

        public string MANUFACTURER_AID {
            get {
                return this.mANUFACTURER_AIDField;
            }
            set {
                this.mANUFACTURER_AIDField = value;
            }
        }

        public string MANUFACTURER_TYPE_DESCR {
            get {
                return this.mANUFACTURER_TYPE_DESCRField;
            }
            set {
                this.mANUFACTURER_TYPE_DESCRField = value;
            }
        }
    }
}
