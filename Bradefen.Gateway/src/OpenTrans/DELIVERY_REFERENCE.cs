namespace Bradefen.Gateway.OpenTrans
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class DELIVERY_REFERENCE
    {
        private string dELIVERYNOTE_IDField;

        private string lINE_ITEM_IDField;

        private DELIVERY_DATE dELIVERY_DATEField;

        private typePARTY_ID dELIVERY_IDREFField;

        public string DELIVERYNOTE_ID
        {
            get
            {
                return this.dELIVERYNOTE_IDField;
            }
            set
            {
                this.dELIVERYNOTE_IDField = value;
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

        public DELIVERY_DATE DELIVERY_DATE
        {
            get
            {
                return this.dELIVERY_DATEField;
            }
            set
            {
                this.dELIVERY_DATEField = value;
            }
        }

        public typePARTY_ID DELIVERY_IDREF
        {
            get
            {
                return this.dELIVERY_IDREFField;
            }
            set
            {
                this.dELIVERY_IDREFField = value;
            }
        }
    }
}
