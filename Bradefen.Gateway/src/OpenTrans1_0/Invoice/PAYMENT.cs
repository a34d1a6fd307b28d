using Bradefen.Gateway.OpenTrans1_0.Order;
namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class PAYMENT {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACCOUNT", typeof(ACCOUNT))]
        [System.Xml.Serialization.XmlElementAttribute("CARD", typeof(CARD))]
        [System.Xml.Serialization.XmlElementAttribute("CASH", typeof(CASH))]
        [System.Xml.Serialization.XmlElementAttribute("CHECK", typeof(CHECK))]
        [System.Xml.Serialization.XmlElementAttribute("DEBIT", typeof(DEBIT))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

}
