namespace Bradefen.Gateway.EDI_Jaltalia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jaltalia.com/common/aggregate")]
    public partial class ItemIdentificationType {
        
        private string supplierItemNumberField;
        
        private string buyerItemNumberField;
        
        private string globalTradeItemNumberField;
        
        public string SupplierItemNumber {
            get {
                return this.supplierItemNumberField;
            }
            set {
                this.supplierItemNumberField = value;
            }
        }
        
        public string BuyerItemNumber {
            get {
                return this.buyerItemNumberField;
            }
            set {
                this.buyerItemNumberField = value;
            }
        }
        
        public string GlobalTradeItemNumber {
            get {
                return this.globalTradeItemNumberField;
            }
            set {
                this.globalTradeItemNumberField = value;
            }
        }
    }
}
