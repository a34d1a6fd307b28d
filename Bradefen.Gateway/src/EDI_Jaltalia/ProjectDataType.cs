namespace Bradefen.Gateway.EDI_Jaltalia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jaltalia.com/common/aggregate")]
    public partial class ProjectDataType {
        
        private string supplierProjectNumberField;
        
        private string buyerProjectNumberField;
        
        public string SupplierProjectNumber {
            get {
                return this.supplierProjectNumberField;
            }
            set {
                this.supplierProjectNumberField = value;
            }
        }
        
        public string BuyerProjectNumber {
            get {
                return this.buyerProjectNumberField;
            }
            set {
                this.buyerProjectNumberField = value;
            }
        }
    }
}
