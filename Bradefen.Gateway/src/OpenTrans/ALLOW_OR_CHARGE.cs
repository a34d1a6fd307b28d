namespace Bradefen.Gateway.OpenTrans
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class ALLOW_OR_CHARGE
    {
        
        private string aLLOW_OR_CHARGE_SEQUENCEField;
        
        private ALLOW_OR_CHARGE_NAME[] aLLOW_OR_CHARGE_NAMEField;
        
        private string aLLOW_OR_CHARGE_TYPEField;
        
        private ALLOW_OR_CHARGE_DESCR[] aLLOW_OR_CHARGE_DESCRField;
        
        private ALLOW_OR_CHARGE_VALUE aLLOW_OR_CHARGE_VALUEField;
        
        private float aLLOW_OR_CHARGE_BASEField;
        
        private bool aLLOW_OR_CHARGE_BASEFieldSpecified;
        
        private ALLOW_OR_CHARGEType typeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ALLOW_OR_CHARGE_SEQUENCE
        {
            get
            {
                return this.aLLOW_OR_CHARGE_SEQUENCEField;
            }
            set
            {
                this.aLLOW_OR_CHARGE_SEQUENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ALLOW_OR_CHARGE_NAME")]
        public ALLOW_OR_CHARGE_NAME[] ALLOW_OR_CHARGE_NAME
        {
            get
            {
                return this.aLLOW_OR_CHARGE_NAMEField;
            }
            set
            {
                this.aLLOW_OR_CHARGE_NAMEField = value;
            }
        }
        
        public string ALLOW_OR_CHARGE_TYPE
        {
            get
            {
                return this.aLLOW_OR_CHARGE_TYPEField;
            }
            set
            {
                this.aLLOW_OR_CHARGE_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ALLOW_OR_CHARGE_DESCR")]
        public ALLOW_OR_CHARGE_DESCR[] ALLOW_OR_CHARGE_DESCR
        {
            get
            {
                return this.aLLOW_OR_CHARGE_DESCRField;
            }
            set
            {
                this.aLLOW_OR_CHARGE_DESCRField = value;
            }
        }
        
        public ALLOW_OR_CHARGE_VALUE ALLOW_OR_CHARGE_VALUE
        {
            get
            {
                return this.aLLOW_OR_CHARGE_VALUEField;
            }
            set
            {
                this.aLLOW_OR_CHARGE_VALUEField = value;
            }
        }
        
        public float ALLOW_OR_CHARGE_BASE
        {
            get
            {
                return this.aLLOW_OR_CHARGE_BASEField;
            }
            set
            {
                this.aLLOW_OR_CHARGE_BASEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ALLOW_OR_CHARGE_BASESpecified
        {
            get
            {
                return this.aLLOW_OR_CHARGE_BASEFieldSpecified;
            }
            set
            {
                this.aLLOW_OR_CHARGE_BASEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ALLOW_OR_CHARGEType type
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
