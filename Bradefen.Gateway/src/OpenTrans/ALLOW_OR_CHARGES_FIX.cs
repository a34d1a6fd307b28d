namespace Bradefen.Gateway.OpenTrans {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class ALLOW_OR_CHARGES_FIX {
        
        private ALLOW_OR_CHARGE[] aLLOW_OR_CHARGEField;
        
        private float aLLOW_OR_CHARGES_TOTAL_AMOUNTField;
        
        private bool aLLOW_OR_CHARGES_TOTAL_AMOUNTFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ALLOW_OR_CHARGE")]
        public ALLOW_OR_CHARGE[] ALLOW_OR_CHARGE {
            get {
                return this.aLLOW_OR_CHARGEField;
            }
            set {
                this.aLLOW_OR_CHARGEField = value;
            }
        }
        
        public float ALLOW_OR_CHARGES_TOTAL_AMOUNT {
            get {
                return this.aLLOW_OR_CHARGES_TOTAL_AMOUNTField;
            }
            set {
                this.aLLOW_OR_CHARGES_TOTAL_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ALLOW_OR_CHARGES_TOTAL_AMOUNTSpecified {
            get {
                return this.aLLOW_OR_CHARGES_TOTAL_AMOUNTFieldSpecified;
            }
            set {
                this.aLLOW_OR_CHARGES_TOTAL_AMOUNTFieldSpecified = value;
            }
        }
    }
}
