namespace Bradefen.Gateway.OpenTrans
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PRODUCT_FEATURES {
        
        private string rEFERENCE_FEATURE_SYSTEM_NAMEField;
        
        private object[] itemsField;
        
        private typeCLASSIFICATION_GROUP_ID[] rEFERENCE_FEATURE_GROUP_ID2Field;
        
        private string gROUP_PRODUCT_ORDERField;

        private FEATURE[] fEATUREField;

        public string REFERENCE_FEATURE_SYSTEM_NAME {
            get {
                return this.rEFERENCE_FEATURE_SYSTEM_NAMEField;
            }
            set {
                this.rEFERENCE_FEATURE_SYSTEM_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_FEATURE_GROUP_ID", typeof(typeCLASSIFICATION_GROUP_ID))]
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_FEATURE_GROUP_NAME", typeof(REFERENCE_FEATURE_GROUP_NAME))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_FEATURE_GROUP_ID2")]
        public typeCLASSIFICATION_GROUP_ID[] REFERENCE_FEATURE_GROUP_ID2 {
            get {
                return this.rEFERENCE_FEATURE_GROUP_ID2Field;
            }
            set {
                this.rEFERENCE_FEATURE_GROUP_ID2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GROUP_PRODUCT_ORDER {
            get {
                return this.gROUP_PRODUCT_ORDERField;
            }
            set {
                this.gROUP_PRODUCT_ORDERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FEATURE")]
        public FEATURE[] FEATURE {
            get {
                return this.fEATUREField;
            }
            set {
                this.fEATUREField = value;
            }
        }
    }
}
