namespace Bradefen.Gateway.OpenTrans
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class CUSTOMER_ORDER_REFERENCE
    {
        private string oRDER_IDField;

        private string lINE_ITEM_IDField;

        private string oRDER_DATEField;

        private ORDER_DESCR[] oRDER_DESCRField;

        private typePARTY_ID cUSTOMER_IDREFField;

        public string ORDER_ID
        {
            get
            {
                return this.oRDER_IDField;
            }
            set
            {
                this.oRDER_IDField = value;
            }
        }

        public string LINE_ITEM_ID
        {
            get
            {
                return this.lINE_ITEM_IDField;
            }
            set
            {
                this.lINE_ITEM_IDField = value;
            }
        }

        public string ORDER_DATE
        {
            get
            {
                return this.oRDER_DATEField;
            }
            set
            {
                this.oRDER_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ORDER_DESCR")]
        public ORDER_DESCR[] ORDER_DESCR
        {
            get
            {
                return this.oRDER_DESCRField;
            }
            set
            {
                this.oRDER_DESCRField = value;
            }
        }

        public typePARTY_ID CUSTOMER_IDREF
        {
            get
            {
                return this.cUSTOMER_IDREFField;
            }
            set
            {
                this.cUSTOMER_IDREFField = value;
            }
        }
    }
}
