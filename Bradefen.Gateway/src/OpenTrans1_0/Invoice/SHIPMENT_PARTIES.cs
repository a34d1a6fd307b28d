namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class SHIPMENT_PARTIES {
        private DELIVERY_PARTY dELIVERY_PARTYField;
        private FINAL_DELIVERY_PARTY fINAL_DELIVERY_PARTYField;
        private TRANSPORT_PARTY[] tRANSPORT_PARTYField;

        /// <remarks/>
        public DELIVERY_PARTY DELIVERY_PARTY {
            get {
                return this.dELIVERY_PARTYField;
            }
            set {
                this.dELIVERY_PARTYField = value;
            }
        }

        /// <remarks/>
        public FINAL_DELIVERY_PARTY FINAL_DELIVERY_PARTY {
            get {
                return this.fINAL_DELIVERY_PARTYField;
            }
            set {
                this.fINAL_DELIVERY_PARTYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TRANSPORT_PARTY")]
        public TRANSPORT_PARTY[] TRANSPORT_PARTY {
            get {
                return this.tRANSPORT_PARTYField;
            }
            set {
                this.tRANSPORT_PARTYField = value;
            }
        }
    }

}
