namespace Bradefen.Gateway.OpenTrans
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public class PRICE_BASE_FIX
    {
        private float pRICE_UNIT_VALUEField;
        private dtPUNIT pRICE_UNITField;
        private float pRICE_UNIT_FACTORField;
        private bool pRICE_UNIT_FACTORFieldSpecified;

        public PRICE_BASE_FIX()
        {
            this.pRICE_UNIT_FACTORField = 1F;
        }

        public float PRICE_UNIT_VALUE
        {
            get
            {
                return this.pRICE_UNIT_VALUEField;
            }
            set
            {
                this.pRICE_UNIT_VALUEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public dtPUNIT PRICE_UNIT
        {
            get
            {
                return this.pRICE_UNITField;
            }
            set
            {
                this.pRICE_UNITField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public float PRICE_UNIT_FACTOR
        {
            get
            {
                return this.pRICE_UNIT_FACTORField;
            }
            set
            {
                this.pRICE_UNIT_FACTORField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_UNIT_FACTORSpecified
        {
            get
            {
                return this.pRICE_UNIT_FACTORFieldSpecified;
            }
            set
            {
                this.pRICE_UNIT_FACTORFieldSpecified = value;
            }
        }
    }
}
