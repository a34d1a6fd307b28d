namespace Bradefen.Gateway.OpenTrans
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class CATALOG_REFERENCE
    {
        private string cATALOG_IDField;

        private string cATALOG_VERSIONField;

        private CATALOG_NAME cATALOG_NAMEField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string CATALOG_ID
        {
            get
            {
                return this.cATALOG_IDField;
            }
            set
            {
                this.cATALOG_IDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string CATALOG_VERSION
        {
            get
            {
                return this.cATALOG_VERSIONField;
            }
            set
            {
                this.cATALOG_VERSIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public CATALOG_NAME CATALOG_NAME
        {
            get
            {
                return this.cATALOG_NAMEField;
            }
            set
            {
                this.cATALOG_NAMEField = value;
            }
        }
    }
}
