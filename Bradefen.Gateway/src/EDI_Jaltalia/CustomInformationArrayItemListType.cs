namespace Bradefen.Gateway.EDI_Jaltalia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jaltalia.com/common/aggregate")]
    public partial class CustomInformationArrayItemListType {
        
        private string customInformation1Field;
        
        private string customInformation2Field;
        
        private string customInformation3Field;
        
        private string customInformation4Field;
        
        private string customInformation5Field;
        
        public string CustomInformation1 {
            get {
                return this.customInformation1Field;
            }
            set {
                this.customInformation1Field = value;
            }
        }
        
        public string CustomInformation2 {
            get {
                return this.customInformation2Field;
            }
            set {
                this.customInformation2Field = value;
            }
        }
        
        public string CustomInformation3 {
            get {
                return this.customInformation3Field;
            }
            set {
                this.customInformation3Field = value;
            }
        }
        
        public string CustomInformation4 {
            get {
                return this.customInformation4Field;
            }
            set {
                this.customInformation4Field = value;
            }
        }
        
        public string CustomInformation5 {
            get {
                return this.customInformation5Field;
            }
            set {
                this.customInformation5Field = value;
            }
        }
    }
}
