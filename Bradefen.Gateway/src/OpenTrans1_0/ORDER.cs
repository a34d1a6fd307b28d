using Bradefen.Gateway.OpenTrans1_0.Invoice;
using Bradefen.Gateway.OpenTrans1_0.Order;
namespace Bradefen.Gateway.OpenTrans1_0 {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class ORDER_PARTIES {

        private BUYER_PARTY bUYER_PARTYField;

        private SUPPLIER_PARTY sUPPLIER_PARTYField;

        private INVOICE_PARTY iNVOICE_PARTYField;

        private SHIPMENT_PARTIES sHIPMENT_PARTIESField;

        public BUYER_PARTY BUYER_PARTY {
            get {
                return this.bUYER_PARTYField;
            }
            set {
                this.bUYER_PARTYField = value;
            }
        }

        public SUPPLIER_PARTY SUPPLIER_PARTY {
            get {
                return this.sUPPLIER_PARTYField;
            }
            set {
                this.sUPPLIER_PARTYField = value;
            }
        }

        public INVOICE_PARTY INVOICE_PARTY {
            get {
                return this.iNVOICE_PARTYField;
            }
            set {
                this.iNVOICE_PARTYField = value;
            }
        }

        public SHIPMENT_PARTIES SHIPMENT_PARTIES {
            get {
                return this.sHIPMENT_PARTIESField;
            }
            set {
                this.sHIPMENT_PARTIESField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class ORDER_REFERENCE {

        private string oRDER_IDField;

        private string lINE_ITEM_IDField;

        private string oRDER_DATEField;

        private AGREEMENT[] aGREEMENTField;

        private CATALOG_REFERENCE cATALOG_REFERENCEField;

        public string ORDER_ID {
            get {
                return this.oRDER_IDField;
            }
            set {
                this.oRDER_IDField = value;
            }
        }

        public string LINE_ITEM_ID {
            get {
                return this.lINE_ITEM_IDField;
            }
            set {
                this.lINE_ITEM_IDField = value;
            }
        }

        public string ORDER_DATE {
            get {
                return this.oRDER_DATEField;
            }
            set {
                this.oRDER_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT")]
        public AGREEMENT[] AGREEMENT {
            get {
                return this.aGREEMENTField;
            }
            set {
                this.aGREEMENTField = value;
            }
        }

        public CATALOG_REFERENCE CATALOG_REFERENCE {
            get {
                return this.cATALOG_REFERENCEField;
            }
            set {
                this.cATALOG_REFERENCEField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PAYMENT {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ACCOUNT", typeof(ACCOUNT))]
        [System.Xml.Serialization.XmlElementAttribute("CARD", typeof(CARD))]
        [System.Xml.Serialization.XmlElementAttribute("CASH", typeof(CASH))]
        [System.Xml.Serialization.XmlElementAttribute("CHECK", typeof(CHECK))]
        [System.Xml.Serialization.XmlElementAttribute("DEBIT", typeof(DEBIT))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
