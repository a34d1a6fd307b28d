using dtCURRENCIES = Bradefen.Gateway.OpenTrans1_0.dtCURRENCIES;
namespace Bradefen.Gateway.OpenTrans
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class ARTICLE_PRICE
    {
        private object itemField;

        private dtCURRENCIES pRICE_CURRENCYField;

        private bool pRICE_CURRENCYFieldSpecified;

        private object[] itemsField;

        private decimal pRICE_FACTORField;

        private bool pRICE_FACTORFieldSpecified;

        private decimal lOWER_BOUNDField;

        private bool lOWER_BOUNDFieldSpecified;

        private object[] items1Field;

        private PRICE_BASE pRICE_BASEField;

        private PRICE_FLAG[] pRICE_FLAGField;

        private float lEADTIMEField;

        private bool lEADTIMEFieldSpecified;

        private string price_typeField;

        /// <remarks/>
        public ARTICLE_PRICE()
        {
            this.pRICE_FACTORField = 1M;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PRICE_AMOUNT", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("PRICE_FORMULA", typeof(PRICE_FORMULA))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public dtCURRENCIES PRICE_CURRENCY
        {
            get
            {
                return this.pRICE_CURRENCYField;
            }
            set
            {
                this.pRICE_CURRENCYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_CURRENCYSpecified
        {
            get
            {
                return this.pRICE_CURRENCYFieldSpecified;
            }
            set
            {
                this.pRICE_CURRENCYFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TAX", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TAX_DETAILS", typeof(TAX_DETAILS))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public decimal PRICE_FACTOR
        {
            get
            {
                return this.pRICE_FACTORField;
            }
            set
            {
                this.pRICE_FACTORField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_FACTORSpecified
        {
            get
            {
                return this.pRICE_FACTORFieldSpecified;
            }
            set
            {
                this.pRICE_FACTORFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal LOWER_BOUND
        {
            get
            {
                return this.lOWER_BOUNDField;
            }
            set
            {
                this.lOWER_BOUNDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LOWER_BOUNDSpecified
        {
            get
            {
                return this.lOWER_BOUNDFieldSpecified;
            }
            set
            {
                this.lOWER_BOUNDFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AREA_REFS", typeof(AREA_REFS))]
        [System.Xml.Serialization.XmlElementAttribute("TERRITORY", typeof(string))]
        public object[] Items1
        {
            get
            {
                return this.items1Field;
            }
            set
            {
                this.items1Field = value;
            }
        }

        /// <remarks/>
        public PRICE_BASE PRICE_BASE
        {
            get
            {
                return this.pRICE_BASEField;
            }
            set
            {
                this.pRICE_BASEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PRICE_FLAG")]
        public PRICE_FLAG[] PRICE_FLAG
        {
            get
            {
                return this.pRICE_FLAGField;
            }
            set
            {
                this.pRICE_FLAGField = value;
            }
        }

        /// <remarks/>
        public float LEADTIME
        {
            get
            {
                return this.lEADTIMEField;
            }
            set
            {
                this.lEADTIMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LEADTIMESpecified
        {
            get
            {
                return this.lEADTIMEFieldSpecified;
            }
            set
            {
                this.lEADTIMEFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string price_type
        {
            get
            {
                return this.price_typeField;
            }
            set
            {
                this.price_typeField = value;
            }
        }
    }
}
