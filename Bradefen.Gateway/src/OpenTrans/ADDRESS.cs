namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class ADDRESS {
        private NAME[] nAMEField;

        private NAME2[] nAME2Field;

        private NAME3[] nAME3Field;

        private DEPARTMENT[] dEPARTMENTField;

        private CONTACT_DETAILS1[] cONTACT_DETAILSField;

        private STREET[] sTREETField;

        private ZIP[] zIPField;

        private BOXNO[] bOXNOField;

        private ZIPBOX[] zIPBOXField;

        private CITY[] cITYField;

        private STATE[] sTATEField;

        private COUNTRY[] cOUNTRYField;

        private string cOUNTRY_CODEDField;

        private string vAT_IDField;

        private string tAX_NUMBERField;

        private PHONE[] pHONEField;

        private FAX[] fAXField;

        private string[] eMAILField;

        private PUBLIC_KEY[] pUBLIC_KEYField;

        private string uRLField;

        private ADDRESS_REMARKS[] aDDRESS_REMARKSField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NAME", Namespace="http://www.bmecat.org/bmecat/2005")]
        public NAME[] NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NAME2", Namespace="http://www.bmecat.org/bmecat/2005")]
        public NAME2[] NAME2 {
            get {
                return this.nAME2Field;
            }
            set {
                this.nAME2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NAME3", Namespace="http://www.bmecat.org/bmecat/2005")]
        public NAME3[] NAME3 {
            get {
                return this.nAME3Field;
            }
            set {
                this.nAME3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DEPARTMENT", Namespace="http://www.bmecat.org/bmecat/2005")]
        public DEPARTMENT[] DEPARTMENT {
            get {
                return this.dEPARTMENTField;
            }
            set {
                this.dEPARTMENTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CONTACT_DETAILS")]
        public CONTACT_DETAILS1[] CONTACT_DETAILS {
            get {
                return this.cONTACT_DETAILSField;
            }
            set {
                this.cONTACT_DETAILSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STREET", Namespace="http://www.bmecat.org/bmecat/2005")]
        public STREET[] STREET {
            get {
                return this.sTREETField;
            }
            set {
                this.sTREETField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZIP", Namespace="http://www.bmecat.org/bmecat/2005")]
        public ZIP[] ZIP {
            get {
                return this.zIPField;
            }
            set {
                this.zIPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BOXNO", Namespace="http://www.bmecat.org/bmecat/2005")]
        public BOXNO[] BOXNO {
            get {
                return this.bOXNOField;
            }
            set {
                this.bOXNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZIPBOX", Namespace="http://www.bmecat.org/bmecat/2005")]
        public ZIPBOX[] ZIPBOX {
            get {
                return this.zIPBOXField;
            }
            set {
                this.zIPBOXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CITY", Namespace="http://www.bmecat.org/bmecat/2005")]
        public CITY[] CITY {
            get {
                return this.cITYField;
            }
            set {
                this.cITYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STATE", Namespace="http://www.bmecat.org/bmecat/2005")]
        public STATE[] STATE {
            get {
                return this.sTATEField;
            }
            set {
                this.sTATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COUNTRY", Namespace="http://www.bmecat.org/bmecat/2005")]
        public COUNTRY[] COUNTRY {
            get {
                return this.cOUNTRYField;
            }
            set {
                this.cOUNTRYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string COUNTRY_CODED {
            get {
                return this.cOUNTRY_CODEDField;
            }
            set {
                this.cOUNTRY_CODEDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string VAT_ID {
            get {
                return this.vAT_IDField;
            }
            set {
                this.vAT_IDField = value;
            }
        }

        /// <remarks/>
        public string TAX_NUMBER {
            get {
                return this.tAX_NUMBERField;
            }
            set {
                this.tAX_NUMBERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PHONE", Namespace="http://www.bmecat.org/bmecat/2005")]
        public PHONE[] PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FAX", Namespace="http://www.bmecat.org/bmecat/2005")]
        public FAX[] FAX {
            get {
                return this.fAXField;
            }
            set {
                this.fAXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EMAIL", Namespace="http://www.bmecat.org/bmecat/2005")]
        public string[] EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PUBLIC_KEY", Namespace="http://www.bmecat.org/bmecat/2005")]
        public PUBLIC_KEY[] PUBLIC_KEY {
            get {
                return this.pUBLIC_KEYField;
            }
            set {
                this.pUBLIC_KEYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ADDRESS_REMARKS", Namespace="http://www.bmecat.org/bmecat/2005")]
        public ADDRESS_REMARKS[] ADDRESS_REMARKS {
            get {
                return this.aDDRESS_REMARKSField;
            }
            set {
                this.aDDRESS_REMARKSField = value;
            }
        }
    }
}
