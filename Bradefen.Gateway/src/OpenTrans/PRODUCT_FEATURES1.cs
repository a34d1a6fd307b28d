namespace Bradefen.Gateway.OpenTrans {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute("PRODUCT_FEATURES", Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class PRODUCT_FEATURES1 {
        
        private string rEFERENCE_FEATURE_SYSTEM_NAMEField;
        
        private typeCLASSIFICATION_GROUP_ID[] rEFERENCE_FEATURE_GROUP_IDField;
        
        private REFERENCE_FEATURE_GROUP_NAME[] rEFERENCE_FEATURE_GROUP_NAMEField;
        
        private typeCLASSIFICATION_GROUP_ID[] rEFERENCE_FEATURE_GROUP_ID2Field;
        
        private string gROUP_PRODUCT_ORDERField;
        
        private FEATURE1[] fEATUREField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string REFERENCE_FEATURE_SYSTEM_NAME {
            get {
                return this.rEFERENCE_FEATURE_SYSTEM_NAMEField;
            }
            set {
                this.rEFERENCE_FEATURE_SYSTEM_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_FEATURE_GROUP_ID", Namespace="http://www.bmecat.org/bmecat/2005")]
        public typeCLASSIFICATION_GROUP_ID[] REFERENCE_FEATURE_GROUP_ID {
            get {
                return this.rEFERENCE_FEATURE_GROUP_IDField;
            }
            set {
                this.rEFERENCE_FEATURE_GROUP_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_FEATURE_GROUP_NAME", Namespace="http://www.bmecat.org/bmecat/2005")]
        public REFERENCE_FEATURE_GROUP_NAME[] REFERENCE_FEATURE_GROUP_NAME {
            get {
                return this.rEFERENCE_FEATURE_GROUP_NAMEField;
            }
            set {
                this.rEFERENCE_FEATURE_GROUP_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_FEATURE_GROUP_ID2", Namespace="http://www.bmecat.org/bmecat/2005")]
        public typeCLASSIFICATION_GROUP_ID[] REFERENCE_FEATURE_GROUP_ID2 {
            get {
                return this.rEFERENCE_FEATURE_GROUP_ID2Field;
            }
            set {
                this.rEFERENCE_FEATURE_GROUP_ID2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005", DataType="integer")]
        public string GROUP_PRODUCT_ORDER {
            get {
                return this.gROUP_PRODUCT_ORDERField;
            }
            set {
                this.gROUP_PRODUCT_ORDERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FEATURE")]
        public FEATURE1[] FEATURE {
            get {
                return this.fEATUREField;
            }
            set {
                this.fEATUREField = value;
            }
        }
    }
}
