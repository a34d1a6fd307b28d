namespace Bradefen.Gateway.OpenTrans
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public class TAX_DETAILS_FIX
    {
        private string cALCULATION_SEQUENCEField;
        private string tAX_CATEGORYField;
        private string tAX_TYPEField;
        private decimal tAXField;
        private bool tAXFieldSpecified;
        private decimal tAX_AMOUNTField;
        private bool tAX_AMOUNTFieldSpecified;
        private decimal tAX_BASEField;
        private bool tAX_BASEFieldSpecified;
        private EXEMPTION_REASON[] eXEMPTION_REASONField;
        private JURISDICTION[] jURISDICTIONField;

        public TAX_DETAILS_FIX()
        {
            this.cALCULATION_SEQUENCEField = "1";
            this.tAX_TYPEField = "vat";
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", DataType = "integer")]
        public string CALCULATION_SEQUENCE
        {
            get
            {
                return this.cALCULATION_SEQUENCEField;
            }
            set
            {
                this.cALCULATION_SEQUENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public string TAX_CATEGORY
        {
            get
            {
                return this.tAX_CATEGORYField;
            }
            set
            {
                this.tAX_CATEGORYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public string TAX_TYPE
        {
            get
            {
                return this.tAX_TYPEField;
            }
            set
            {
                this.tAX_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public decimal TAX
        {
            get
            {
                return this.tAXField;
            }
            set
            {
                this.tAXField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXSpecified
        {
            get
            {
                return this.tAXFieldSpecified;
            }
            set
            {
                this.tAXFieldSpecified = value;
            }
        }

        public decimal TAX_AMOUNT
        {
            get
            {
                return this.tAX_AMOUNTField;
            }
            set
            {
                this.tAX_AMOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAX_AMOUNTSpecified
        {
            get
            {
                return this.tAX_AMOUNTFieldSpecified;
            }
            set
            {
                this.tAX_AMOUNTFieldSpecified = value;
            }
        }

        public decimal TAX_BASE
        {
            get
            {
                return this.tAX_BASEField;
            }
            set
            {
                this.tAX_BASEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAX_BASESpecified
        {
            get
            {
                return this.tAX_BASEFieldSpecified;
            }
            set
            {
                this.tAX_BASEFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("EXEMPTION_REASON", Namespace = "http://www.bmecat.org/bmecat/2005")]
        public EXEMPTION_REASON[] EXEMPTION_REASON
        {
            get
            {
                return this.eXEMPTION_REASONField;
            }
            set
            {
                this.eXEMPTION_REASONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("JURISDICTION", Namespace = "http://www.bmecat.org/bmecat/2005")]
        public JURISDICTION[] JURISDICTION
        {
            get
            {
                return this.jURISDICTIONField;
            }
            set
            {
                this.jURISDICTIONField = value;
            }
        }
    }
}
