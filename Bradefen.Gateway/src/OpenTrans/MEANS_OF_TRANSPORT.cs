namespace Bradefen.Gateway.OpenTrans
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class MEANS_OF_TRANSPORT
    {
        private string mEANS_OF_TRANSPORT_IDField;

        private MEANS_OF_TRANSPORT_NAME[] mEANS_OF_TRANSPORT_NAMEField;

        private string typeField;

        /// <remarks/>
        public string MEANS_OF_TRANSPORT_ID
        {
            get
            {
                return this.mEANS_OF_TRANSPORT_IDField;
            }
            set
            {
                this.mEANS_OF_TRANSPORT_IDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MEANS_OF_TRANSPORT_NAME")]
        public MEANS_OF_TRANSPORT_NAME[] MEANS_OF_TRANSPORT_NAME
        {
            get
            {
                return this.mEANS_OF_TRANSPORT_NAMEField;
            }
            set
            {
                this.mEANS_OF_TRANSPORT_NAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }
}
