namespace Bradefen.Gateway.OpenTrans1_0.Order {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class ACCOUNT {

        private string hOLDERField;

        private string bANK_NAMEField;

        private string bANK_COUNTRYField;

        private string bANK_CODEField;

        private string bANK_ACCOUNTField;

        private PAYMENT_TERM pAYMENT_TERMField;

        public string HOLDER {
            get {
                return this.hOLDERField;
            }
            set {
                this.hOLDERField = value;
            }
        }

        public string BANK_NAME {
            get {
                return this.bANK_NAMEField;
            }
            set {
                this.bANK_NAMEField = value;
            }
        }

        public string BANK_COUNTRY {
            get {
                return this.bANK_COUNTRYField;
            }
            set {
                this.bANK_COUNTRYField = value;
            }
        }

        public string BANK_CODE {
            get {
                return this.bANK_CODEField;
            }
            set {
                this.bANK_CODEField = value;
            }
        }

        public string BANK_ACCOUNT {
            get {
                return this.bANK_ACCOUNTField;
            }
            set {
                this.bANK_ACCOUNTField = value;
            }
        }

        public PAYMENT_TERM PAYMENT_TERM {
            get {
                return this.pAYMENT_TERMField;
            }
            set {
                this.pAYMENT_TERMField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class ACCOUNTING_INFO {

        private COST_CATEGORY_ID cOST_CATEGORY_IDField;

        private string cOST_TYPEField;

        private string cOST_ACCOUNTField;

        public COST_CATEGORY_ID COST_CATEGORY_ID {
            get {
                return this.cOST_CATEGORY_IDField;
            }
            set {
                this.cOST_CATEGORY_IDField = value;
            }
        }

        public string COST_TYPE {
            get {
                return this.cOST_TYPEField;
            }
            set {
                this.cOST_TYPEField = value;
            }
        }

        public string COST_ACCOUNT {
            get {
                return this.cOST_ACCOUNTField;
            }
            set {
                this.cOST_ACCOUNTField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class COST_CATEGORY_ID {

        private COST_CATEGORY_IDType typeField;

        private bool typeFieldSpecified;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public COST_CATEGORY_IDType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
