namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeMLSTRING640001))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeMLSTRING000501))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeMLSTRING64000))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeMLSTRING06000))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeMLSTRING00250))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeMLSTRING00080))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeMLSTRING00050))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute("ADJUSTMENT_REASON_DESCR", Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class dtMLSTRING {

        private dtLANG langField;

        private bool langFieldSpecified;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dtLANG lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool langSpecified {
            get {
                return this.langFieldSpecified;
            }
            set {
                this.langFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
