namespace Bradefen.Gateway.EDI_Jaltalia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jaltalia.com/common/aggregate")]
    public partial class CustomInformationArrayHeaderType {
        
        private string customInformation1Field;
        
        private string customInformation2Field;
        
        private string customInformation3Field;
        
        private string customInformation4Field;
        
        private string customInformation5Field;
        
        private string customInformation6Field;
        
        private string customInformation7Field;
        
        private string customInformation8Field;
        
        private string customInformation9Field;
        
        private string customInformation10Field;
        
        private string customInformation11Field;
        
        private string customInformation12Field;
        
        private string customInformation13Field;
        
        private string customInformation14Field;
        
        private string customInformation15Field;
        
        private string customInformation16Field;
        
        private string customInformation17Field;
        
        private string customInformation18Field;
        
        private string customInformation19Field;
        
        private string customInformation20Field;
        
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
        
        public string CustomInformation6 {
            get {
                return this.customInformation6Field;
            }
            set {
                this.customInformation6Field = value;
            }
        }
        
        public string CustomInformation7 {
            get {
                return this.customInformation7Field;
            }
            set {
                this.customInformation7Field = value;
            }
        }
        
        public string CustomInformation8 {
            get {
                return this.customInformation8Field;
            }
            set {
                this.customInformation8Field = value;
            }
        }
        
        public string CustomInformation9 {
            get {
                return this.customInformation9Field;
            }
            set {
                this.customInformation9Field = value;
            }
        }
        
        public string CustomInformation10 {
            get {
                return this.customInformation10Field;
            }
            set {
                this.customInformation10Field = value;
            }
        }
        
        public string CustomInformation11 {
            get {
                return this.customInformation11Field;
            }
            set {
                this.customInformation11Field = value;
            }
        }
        
        public string CustomInformation12 {
            get {
                return this.customInformation12Field;
            }
            set {
                this.customInformation12Field = value;
            }
        }
        
        public string CustomInformation13 {
            get {
                return this.customInformation13Field;
            }
            set {
                this.customInformation13Field = value;
            }
        }
        
        public string CustomInformation14 {
            get {
                return this.customInformation14Field;
            }
            set {
                this.customInformation14Field = value;
            }
        }
        
        public string CustomInformation15 {
            get {
                return this.customInformation15Field;
            }
            set {
                this.customInformation15Field = value;
            }
        }
        
        public string CustomInformation16 {
            get {
                return this.customInformation16Field;
            }
            set {
                this.customInformation16Field = value;
            }
        }
        
        public string CustomInformation17 {
            get {
                return this.customInformation17Field;
            }
            set {
                this.customInformation17Field = value;
            }
        }
        
        public string CustomInformation18 {
            get {
                return this.customInformation18Field;
            }
            set {
                this.customInformation18Field = value;
            }
        }
        
        public string CustomInformation19 {
            get {
                return this.customInformation19Field;
            }
            set {
                this.customInformation19Field = value;
            }
        }
        
        public string CustomInformation20 {
            get {
                return this.customInformation20Field;
            }
            set {
                this.customInformation20Field = value;
            }
        }
    }
}
