namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class MIME_INFO {
        private MIME[] mIMEField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MIME")]
        public MIME[] MIME {
            get {
                return this.mIMEField;
            }
            set {
                this.mIMEField = value;
            }
        }
    }
}
