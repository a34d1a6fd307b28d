namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class IPP_OUTBOUND_PARAMS {

        private IPP_LANGUAGES iPP_LANGUAGESField;

        private IPP_TERRITORIES iPP_TERRITORIESField;

        private IPP_PRICE_CURRENCIES iPP_PRICE_CURRENCIESField;

        private IPP_PRICE_TYPES iPP_PRICE_TYPESField;

        private IPP_SUPPLIER_PID iPP_SUPPLIER_PIDField;

        private IPP_PRODUCTCONFIG_IDREF iPP_PRODUCTCONFIG_IDREFField;

        private IPP_PRODUCTLIST_IDREF iPP_PRODUCTLIST_IDREFField;

        private IPP_USER_INFO iPP_USER_INFOField;

        private IPP_AUTHENTIFICATION_INFO iPP_AUTHENTIFICATION_INFOField;

        private IPP_PARAM_DEFINITION[] iPP_PARAM_DEFINITIONField;

        public IPP_LANGUAGES IPP_LANGUAGES {
            get {
                return this.iPP_LANGUAGESField;
            }
            set {
                this.iPP_LANGUAGESField = value;
            }
        }

        public IPP_TERRITORIES IPP_TERRITORIES {
            get {
                return this.iPP_TERRITORIESField;
            }
            set {
                this.iPP_TERRITORIESField = value;
            }
        }

        public IPP_PRICE_CURRENCIES IPP_PRICE_CURRENCIES {
            get {
                return this.iPP_PRICE_CURRENCIESField;
            }
            set {
                this.iPP_PRICE_CURRENCIESField = value;
            }
        }

        public IPP_PRICE_TYPES IPP_PRICE_TYPES {
            get {
                return this.iPP_PRICE_TYPESField;
            }
            set {
                this.iPP_PRICE_TYPESField = value;
            }
        }

        public IPP_SUPPLIER_PID IPP_SUPPLIER_PID {
            get {
                return this.iPP_SUPPLIER_PIDField;
            }
            set {
                this.iPP_SUPPLIER_PIDField = value;
            }
        }

        public IPP_PRODUCTCONFIG_IDREF IPP_PRODUCTCONFIG_IDREF {
            get {
                return this.iPP_PRODUCTCONFIG_IDREFField;
            }
            set {
                this.iPP_PRODUCTCONFIG_IDREFField = value;
            }
        }

        public IPP_PRODUCTLIST_IDREF IPP_PRODUCTLIST_IDREF {
            get {
                return this.iPP_PRODUCTLIST_IDREFField;
            }
            set {
                this.iPP_PRODUCTLIST_IDREFField = value;
            }
        }

        public IPP_USER_INFO IPP_USER_INFO {
            get {
                return this.iPP_USER_INFOField;
            }
            set {
                this.iPP_USER_INFOField = value;
            }
        }

        public IPP_AUTHENTIFICATION_INFO IPP_AUTHENTIFICATION_INFO {
            get {
                return this.iPP_AUTHENTIFICATION_INFOField;
            }
            set {
                this.iPP_AUTHENTIFICATION_INFOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IPP_PARAM_DEFINITION")]
        public IPP_PARAM_DEFINITION[] IPP_PARAM_DEFINITION {
            get {
                return this.iPP_PARAM_DEFINITIONField;
            }
            set {
                this.iPP_PARAM_DEFINITIONField = value;
            }
        }
    }
}
