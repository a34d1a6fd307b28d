namespace Bradefen.Gateway.OpenTrans {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class PACKAGE_DIMENSIONS {
        
        private decimal vOLUMEField;
        
        private bool vOLUMEFieldSpecified;
        
        private decimal wEIGHTField;
        
        private bool wEIGHTFieldSpecified;
        
        private decimal lENGTHField;
        
        private bool lENGTHFieldSpecified;
        
        private decimal wIDTHField;
        
        private bool wIDTHFieldSpecified;
        
        private decimal dEPTHField;
        
        private bool dEPTHFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public decimal VOLUME {
            get {
                return this.vOLUMEField;
            }
            set {
                this.vOLUMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VOLUMESpecified {
            get {
                return this.vOLUMEFieldSpecified;
            }
            set {
                this.vOLUMEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public decimal WEIGHT {
            get {
                return this.wEIGHTField;
            }
            set {
                this.wEIGHTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WEIGHTSpecified {
            get {
                return this.wEIGHTFieldSpecified;
            }
            set {
                this.wEIGHTFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public decimal LENGTH {
            get {
                return this.lENGTHField;
            }
            set {
                this.lENGTHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LENGTHSpecified {
            get {
                return this.lENGTHFieldSpecified;
            }
            set {
                this.lENGTHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public decimal WIDTH {
            get {
                return this.wIDTHField;
            }
            set {
                this.wIDTHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WIDTHSpecified {
            get {
                return this.wIDTHFieldSpecified;
            }
            set {
                this.wIDTHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public decimal DEPTH {
            get {
                return this.dEPTHField;
            }
            set {
                this.dEPTHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DEPTHSpecified {
            get {
                return this.dEPTHFieldSpecified;
            }
            set {
                this.dEPTHFieldSpecified = value;
            }
        }
    }
}
