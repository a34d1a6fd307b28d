namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class REMITTANCEADVICE_SUMMARY {
        
        private string tOTAL_ITEM_NUMField;
        
        private decimal oRIGINAL_SUMMARY_AMOUNTField;
        
        private decimal aDJUSTED_SUMMARY_AMOUNTField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TOTAL_ITEM_NUM {
            get {
                return this.tOTAL_ITEM_NUMField;
            }
            set {
                this.tOTAL_ITEM_NUMField = value;
            }
        }
        
        public decimal ORIGINAL_SUMMARY_AMOUNT {
            get {
                return this.oRIGINAL_SUMMARY_AMOUNTField;
            }
            set {
                this.oRIGINAL_SUMMARY_AMOUNTField = value;
            }
        }
        
        public decimal ADJUSTED_SUMMARY_AMOUNT {
            get {
                return this.aDJUSTED_SUMMARY_AMOUNTField;
            }
            set {
                this.aDJUSTED_SUMMARY_AMOUNTField = value;
            }
        }
    }
}
