namespace Bradefen.Gateway.OpenTrans1_0.Order {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class ADDRESS {

        private string nAMEField;

        private string nAME2Field;

        private string nAME3Field;

        private string dEPARTMENTField;

        private CONTACT[] cONTACTField;

        private string sTREETField;

        private string zIPField;

        private string bOXNOField;

        private string zIPBOXField;

        private string cITYField;

        private string sTATEField;

        private string cOUNTRYField;

        private string vAT_IDField;

        private PHONE pHONEField;

        private string fAXField;

        private string eMAILField;

        private PUBLIC_KEY[] pUBLIC_KEYField;

        private string uRLField;

        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }

        public string NAME2 {
            get {
                return this.nAME2Field;
            }
            set {
                this.nAME2Field = value;
            }
        }

        public string NAME3 {
            get {
                return this.nAME3Field;
            }
            set {
                this.nAME3Field = value;
            }
        }

        public string DEPARTMENT {
            get {
                return this.dEPARTMENTField;
            }
            set {
                this.dEPARTMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CONTACT")]
        public CONTACT[] CONTACT {
            get {
                return this.cONTACTField;
            }
            set {
                this.cONTACTField = value;
            }
        }

        public string STREET {
            get {
                return this.sTREETField;
            }
            set {
                this.sTREETField = value;
            }
        }

        public string ZIP {
            get {
                return this.zIPField;
            }
            set {
                this.zIPField = value;
            }
        }

        public string BOXNO {
            get {
                return this.bOXNOField;
            }
            set {
                this.bOXNOField = value;
            }
        }

        public string ZIPBOX {
            get {
                return this.zIPBOXField;
            }
            set {
                this.zIPBOXField = value;
            }
        }

        public string CITY {
            get {
                return this.cITYField;
            }
            set {
                this.cITYField = value;
            }
        }

        public string STATE {
            get {
                return this.sTATEField;
            }
            set {
                this.sTATEField = value;
            }
        }

        public string COUNTRY {
            get {
                return this.cOUNTRYField;
            }
            set {
                this.cOUNTRYField = value;
            }
        }

        public string VAT_ID {
            get {
                return this.vAT_IDField;
            }
            set {
                this.vAT_IDField = value;
            }
        }

        public PHONE PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }

        public string FAX {
            get {
                return this.fAXField;
            }
            set {
                this.fAXField = value;
            }
        }

        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PUBLIC_KEY")]
        public PUBLIC_KEY[] PUBLIC_KEY {
            get {
                return this.pUBLIC_KEYField;
            }
            set {
                this.pUBLIC_KEYField = value;
            }
        }

        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class CONTACT {

        private string cONTACT_NAMEField;

        private PHONE[] pHONEField;

        private string fAXField;

        private string eMAILField;

        private PUBLIC_KEY[] pUBLIC_KEYField;

        private string uRLField;

        public string CONTACT_NAME {
            get {
                return this.cONTACT_NAMEField;
            }
            set {
                this.cONTACT_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PHONE")]
        public PHONE[] PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }

        public string FAX {
            get {
                return this.fAXField;
            }
            set {
                this.fAXField = value;
            }
        }

        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PUBLIC_KEY")]
        public PUBLIC_KEY[] PUBLIC_KEY {
            get {
                return this.pUBLIC_KEYField;
            }
            set {
                this.pUBLIC_KEYField = value;
            }
        }

        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
    }
}
