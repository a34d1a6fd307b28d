using dtCURRENCIES = Bradefen.Gateway.OpenTrans1_0.dtCURRENCIES;
namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class FT_GROUP {
        
        private string fT_GROUP_IDField;
        
        private FT_GROUP_NAME[] fT_GROUP_NAMEField;
        
        private FT_GROUP_DESCR[] fT_GROUP_DESCRField;
        
        private string[] fT_GROUP_PARENT_IDField;
        
        public string FT_GROUP_ID {
            get {
                return this.fT_GROUP_IDField;
            }
            set {
                this.fT_GROUP_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FT_GROUP_NAME")]
        public FT_GROUP_NAME[] FT_GROUP_NAME {
            get {
                return this.fT_GROUP_NAMEField;
            }
            set {
                this.fT_GROUP_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FT_GROUP_DESCR")]
        public FT_GROUP_DESCR[] FT_GROUP_DESCR {
            get {
                return this.fT_GROUP_DESCRField;
            }
            set {
                this.fT_GROUP_DESCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FT_GROUP_PARENT_ID")]
        public string[] FT_GROUP_PARENT_ID {
            get {
                return this.fT_GROUP_PARENT_IDField;
            }
            set {
                this.fT_GROUP_PARENT_IDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE {
        
        private string fT_IDField;
        
        private FT_NAME[] fT_NAMEField;
        
        private FT_SHORTNAME[] fT_SHORTNAMEField;
        
        private FT_DESCR[] fT_DESCRField;
        
        private typeVERSION fT_VERSIONField;
        
        private object[] itemsField;
        
        private string[] fT_DEPENDENCIESField;
        
        private FEATURE_CONTENT fEATURE_CONTENTField;
        
        public string FT_ID {
            get {
                return this.fT_IDField;
            }
            set {
                this.fT_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FT_NAME")]
        public FT_NAME[] FT_NAME {
            get {
                return this.fT_NAMEField;
            }
            set {
                this.fT_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FT_SHORTNAME")]
        public FT_SHORTNAME[] FT_SHORTNAME {
            get {
                return this.fT_SHORTNAMEField;
            }
            set {
                this.fT_SHORTNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FT_DESCR")]
        public FT_DESCR[] FT_DESCR {
            get {
                return this.fT_DESCRField;
            }
            set {
                this.fT_DESCRField = value;
            }
        }
        
        public typeVERSION FT_VERSION {
            get {
                return this.fT_VERSIONField;
            }
            set {
                this.fT_VERSIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FT_GROUP_IDREF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FT_GROUP_NAME", typeof(FT_GROUP_NAME))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FT_IDREF", IsNullable=false)]
        public string[] FT_DEPENDENCIES {
            get {
                return this.fT_DEPENDENCIESField;
            }
            set {
                this.fT_DEPENDENCIESField = value;
            }
        }
        
        public FEATURE_CONTENT FEATURE_CONTENT {
            get {
                return this.fEATURE_CONTENTField;
            }
            set {
                this.fEATURE_CONTENTField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class FEATURE_CONTENT {
        
        private FT_DATATYPE fT_DATATYPEField;
        
        private FT_FACET[] fT_FACETSField;
        
        private FT_VALUES fT_VALUESField;
        
        private FT_VALENCY fT_VALENCYField;
        
        private bool fT_VALENCYFieldSpecified;
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private string fT_MANDATORYField;

        private string fT_ORDERField;
        
        private FT_SYMBOL[] fT_SYMBOLField;
        
        private SYNONYM[] fT_SYNONYMSField;
        
        private MIME[] mIME_INFOField;
        
        private typeSOURCE fT_SOURCEField;
        
        private FT_NOTE[] fT_NOTEField;
        
        private FT_REMARK[] fT_REMARKField;
        
        public FEATURE_CONTENT() {
            this.fT_VALENCYField = FT_VALENCY.univalent;
        }
        
        public FT_DATATYPE FT_DATATYPE {
            get {
                return this.fT_DATATYPEField;
            }
            set {
                this.fT_DATATYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FT_FACET", IsNullable=false)]
        public FT_FACET[] FT_FACETS {
            get {
                return this.fT_FACETSField;
            }
            set {
                this.fT_FACETSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FT_VALUES", typeof(FT_VALUES))]
        public FT_VALUES FT_VALUES {
            get {
                return this.fT_VALUESField;
            }
            set {
                this.fT_VALUESField = value;
            }
        }
        
        public FT_VALENCY FT_VALENCY {
            get {
                return this.fT_VALENCYField;
            }
            set {
                this.fT_VALENCYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FT_VALENCYSpecified {
            get {
                return this.fT_VALENCYFieldSpecified;
            }
            set {
                this.fT_VALENCYFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FT_UNIT", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FT_UNIT_IDREF", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        public string FT_MANDATORY {
            get {
                return this.fT_MANDATORYField;
            }
            set {
                this.fT_MANDATORYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FT_ORDER {
            get {
                return this.fT_ORDERField;
            }
            set {
                this.fT_ORDERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FT_SYMBOL")]
        public FT_SYMBOL[] FT_SYMBOL {
            get {
                return this.fT_SYMBOLField;
            }
            set {
                this.fT_SYMBOLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SYNONYM", IsNullable=false)]
        public SYNONYM[] FT_SYNONYMS {
            get {
                return this.fT_SYNONYMSField;
            }
            set {
                this.fT_SYNONYMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
        public MIME[] MIME_INFO {
            get {
                return this.mIME_INFOField;
            }
            set {
                this.mIME_INFOField = value;
            }
        }
        
        public typeSOURCE FT_SOURCE {
            get {
                return this.fT_SOURCEField;
            }
            set {
                this.fT_SOURCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FT_NOTE")]
        public FT_NOTE[] FT_NOTE {
            get {
                return this.fT_NOTEField;
            }
            set {
                this.fT_NOTEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FT_REMARK")]
        public FT_REMARK[] FT_REMARK {
            get {
                return this.fT_REMARKField;
            }
            set {
                this.fT_REMARKField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class FT_VALUE {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private MIME[] mIME_INFOField;
        
        private CONFIG_INFO cONFIG_INFOField;
        
        private string vALUE_ORDERField;

        private string dEFAULT_FLAGField;
        
        [System.Xml.Serialization.XmlElementAttribute("VALUE_IDREF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VALUE_RANGE", typeof(VALUE_RANGE))]
        [System.Xml.Serialization.XmlElementAttribute("VALUE_SIMPLE", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VALUE_TEXT", typeof(VALUE_TEXT))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
        public MIME[] MIME_INFO {
            get {
                return this.mIME_INFOField;
            }
            set {
                this.mIME_INFOField = value;
            }
        }
        
        public CONFIG_INFO CONFIG_INFO {
            get {
                return this.cONFIG_INFOField;
            }
            set {
                this.cONFIG_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string VALUE_ORDER {
            get {
                return this.vALUE_ORDERField;
            }
            set {
                this.vALUE_ORDERField = value;
            }
        }
        
        public string DEFAULT_FLAG {
            get {
                return this.dEFAULT_FLAGField;
            }
            set {
                this.dEFAULT_FLAGField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class VALUE_RANGE {
        
        private STARTVALUE sTARTVALUEField;
        
        private ENDVALUE eNDVALUEField;
        
        private decimal iNTERVALVALUEField;
        
        private bool iNTERVALVALUEFieldSpecified;
        
        public STARTVALUE STARTVALUE {
            get {
                return this.sTARTVALUEField;
            }
            set {
                this.sTARTVALUEField = value;
            }
        }
        
        public ENDVALUE ENDVALUE {
            get {
                return this.eNDVALUEField;
            }
            set {
                this.eNDVALUEField = value;
            }
        }
        
        public decimal INTERVALVALUE {
            get {
                return this.iNTERVALVALUEField;
            }
            set {
                this.iNTERVALVALUEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INTERVALVALUESpecified {
            get {
                return this.iNTERVALVALUEFieldSpecified;
            }
            set {
                this.iNTERVALVALUEFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PRODUCT_PRICE {
        
        private object itemField;

        private dtCURRENCIES pRICE_CURRENCYField;
        
        private bool pRICE_CURRENCYFieldSpecified;
        
        private object[] itemsField;
        
        private decimal pRICE_FACTORField;

        private bool pRICE_FACTORFieldSpecified;
        
        private decimal lOWER_BOUNDField;
        
        private bool lOWER_BOUNDFieldSpecified;
        
        private object[] items1Field;
        
        private PRICE_BASE pRICE_BASEField;

        private PRICE_FLAG[] pRICE_FLAGField;
        
        private string price_typeField;
        
        public PRODUCT_PRICE() {
            this.pRICE_FACTORField = ((decimal)(1m));
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PRICE_AMOUNT", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("PRICE_FORMULA", typeof(PRICE_FORMULA))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public dtCURRENCIES PRICE_CURRENCY {
            get {
                return this.pRICE_CURRENCYField;
            }
            set {
                this.pRICE_CURRENCYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_CURRENCYSpecified {
            get {
                return this.pRICE_CURRENCYFieldSpecified;
            }
            set {
                this.pRICE_CURRENCYFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TAX", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TAX_DETAILS", typeof(TAX_DETAILS))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public decimal PRICE_FACTOR {
            get {
                return this.pRICE_FACTORField;
            }
            set {
                this.pRICE_FACTORField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_FACTORSpecified {
            get {
                return this.pRICE_FACTORFieldSpecified;
            }
            set {
                this.pRICE_FACTORFieldSpecified = value;
            }
        }
        
        public decimal LOWER_BOUND {
            get {
                return this.lOWER_BOUNDField;
            }
            set {
                this.lOWER_BOUNDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LOWER_BOUNDSpecified {
            get {
                return this.lOWER_BOUNDFieldSpecified;
            }
            set {
                this.lOWER_BOUNDFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AREA_REFS", typeof(AREA_REFS))]
        [System.Xml.Serialization.XmlElementAttribute("TERRITORY", typeof(string))]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        public PRICE_BASE PRICE_BASE {
            get {
                return this.pRICE_BASEField;
            }
            set {
                this.pRICE_BASEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PRICE_FLAG")]
        public PRICE_FLAG[] PRICE_FLAG {
            get {
                return this.pRICE_FLAGField;
            }
            set {
                this.pRICE_FLAGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string price_type {
            get {
                return this.price_typeField;
            }
            set {
                this.price_typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PRICE_FORMULA {
        
        private string fORMULA_IDREFField;
        
        private PARAMETER[] pARAMETERSField;
        
        public string FORMULA_IDREF {
            get {
                return this.fORMULA_IDREFField;
            }
            set {
                this.fORMULA_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PARAMETER", IsNullable=false)]
        public PARAMETER[] PARAMETERS {
            get {
                return this.pARAMETERSField;
            }
            set {
                this.pARAMETERSField = value;
            }
        }
    }
}
