namespace Bradefen.Gateway.OpenTrans
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PRODUCT_CONFIG_DETAILS {
        
        private CONFIG_STEP[] cONFIG_STEPField;
        
        private PREDEFINED_CONFIGS pREDEFINED_CONFIGSField;
        
        private TERM[] cONFIG_RULESField;
        
        private CONFIG_FORMULAS cONFIG_FORMULASField;
        
        public PRODUCT_CONFIG_DETAILS() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONFIG_STEP")]
        public CONFIG_STEP[] CONFIG_STEP {
            get {
                return this.cONFIG_STEPField;
            }
            set {
                this.cONFIG_STEPField = value;
            }
        }
        
        public PREDEFINED_CONFIGS PREDEFINED_CONFIGS {
            get {
                return this.pREDEFINED_CONFIGSField;
            }
            set {
                this.pREDEFINED_CONFIGSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TERM", IsNullable=false)]
        public TERM[] CONFIG_RULES {
            get {
                return this.cONFIG_RULESField;
            }
            set {
                this.cONFIG_RULESField = value;
            }
        }
        
        public CONFIG_FORMULAS CONFIG_FORMULAS {
            get {
                return this.cONFIG_FORMULASField;
            }
            set {
                this.cONFIG_FORMULASField = value;
            }
        }
    }
}
