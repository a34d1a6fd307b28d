namespace Bradefen.Gateway.OpenTrans1_0.Order {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class ARTICLE_PRICE {

        private decimal pRICE_AMOUNTField;

        private PRICE_FLAG[] pRICE_FLAGField;

        private decimal pRICE_LINE_AMOUNTField;

        private decimal tAXField;

        private bool tAXFieldSpecified;

        private decimal tAX_AMOUNTField;

        private bool tAX_AMOUNTFieldSpecified;

        private decimal pRICE_QUANTITYField;

        private bool pRICE_QUANTITYFieldSpecified;

        private string typeField;

        public decimal PRICE_AMOUNT {
            get {
                return this.pRICE_AMOUNTField;
            }
            set {
                this.pRICE_AMOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PRICE_FLAG")]
        public PRICE_FLAG[] PRICE_FLAG {
            get {
                return this.pRICE_FLAGField;
            }
            set {
                this.pRICE_FLAGField = value;
            }
        }

        public decimal PRICE_LINE_AMOUNT {
            get {
                return this.pRICE_LINE_AMOUNTField;
            }
            set {
                this.pRICE_LINE_AMOUNTField = value;
            }
        }

        public decimal TAX {
            get {
                return this.tAXField;
            }
            set {
                this.tAXField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXSpecified {
            get {
                return this.tAXFieldSpecified;
            }
            set {
                this.tAXFieldSpecified = value;
            }
        }

        public decimal TAX_AMOUNT {
            get {
                return this.tAX_AMOUNTField;
            }
            set {
                this.tAX_AMOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAX_AMOUNTSpecified {
            get {
                return this.tAX_AMOUNTFieldSpecified;
            }
            set {
                this.tAX_AMOUNTFieldSpecified = value;
            }
        }

        public decimal PRICE_QUANTITY {
            get {
                return this.pRICE_QUANTITYField;
            }
            set {
                this.pRICE_QUANTITYField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_QUANTITYSpecified {
            get {
                return this.pRICE_QUANTITYFieldSpecified;
            }
            set {
                this.pRICE_QUANTITYFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "NMTOKEN")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
