using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Bradefen.Gateway.OpenTrans
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class ARTICLE_FEATURES
    {
        private string rEFERENCE_FEATURE_SYSTEM_NAMEField;

        private object[] itemsField;

        private typeCLASSIFICATION_GROUP_ID[] rEFERENCE_FEATURE_GROUP_ID2Field;

        private string cLASSIFICATION_GROUP_ARTICLEORDERField;

        private FEATURE[] fEATUREField;

        /// <remarks/>
        public string REFERENCE_FEATURE_SYSTEM_NAME
        {
            get
            {
                return this.rEFERENCE_FEATURE_SYSTEM_NAMEField;
            }
            set
            {
                this.rEFERENCE_FEATURE_SYSTEM_NAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_FEATURE_GROUP_ID", typeof(typeCLASSIFICATION_GROUP_ID))]
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_FEATURE_GROUP_NAME", typeof(REFERENCE_FEATURE_GROUP_NAME))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_FEATURE_GROUP_ID2")]
        public typeCLASSIFICATION_GROUP_ID[] REFERENCE_FEATURE_GROUP_ID2
        {
            get
            {
                return this.rEFERENCE_FEATURE_GROUP_ID2Field;
            }
            set
            {
                this.rEFERENCE_FEATURE_GROUP_ID2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CLASSIFICATION_GROUP_ARTICLEORDER
        {
            get
            {
                return this.cLASSIFICATION_GROUP_ARTICLEORDERField;
            }
            set
            {
                this.cLASSIFICATION_GROUP_ARTICLEORDERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FEATURE")]
        public FEATURE[] FEATURE
        {
            get
            {
                return this.fEATUREField;
            }
            set
            {
                this.fEATUREField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class FEATURE
    {
        private object[] itemsField;

        private object[] items1Field;

        private string fUNITField;

        private string fORDERField;

        private FDESCR[] fDESCRField;

        private FVALUE_DETAILS[] fVALUE_DETAILSField;

        private FVALUE_TYPE fVALUE_TYPEField;

        private bool fVALUE_TYPEFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FNAME", typeof(FNAME))]
        [System.Xml.Serialization.XmlElementAttribute("FTEMPLATE", typeof(typeFTEMPLATE))]
        [System.Xml.Serialization.XmlElementAttribute("FT_IDREF", typeof(string))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FVALUE", typeof(FVALUE))]
        [System.Xml.Serialization.XmlElementAttribute("VALUE_IDREF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VARIANTS", typeof(VARIANTS))]
        public object[] Items1
        {
            get
            {
                return this.items1Field;
            }
            set
            {
                this.items1Field = value;
            }
        }

        /// <remarks/>
        public string FUNIT
        {
            get
            {
                return this.fUNITField;
            }
            set
            {
                this.fUNITField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string FORDER
        {
            get
            {
                return this.fORDERField;
            }
            set
            {
                this.fORDERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FDESCR")]
        public FDESCR[] FDESCR
        {
            get
            {
                return this.fDESCRField;
            }
            set
            {
                this.fDESCRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FVALUE_DETAILS")]
        public FVALUE_DETAILS[] FVALUE_DETAILS
        {
            get
            {
                return this.fVALUE_DETAILSField;
            }
            set
            {
                this.fVALUE_DETAILSField = value;
            }
        }

        /// <remarks/>
        public FVALUE_TYPE FVALUE_TYPE
        {
            get
            {
                return this.fVALUE_TYPEField;
            }
            set
            {
                this.fVALUE_TYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FVALUE_TYPESpecified
        {
            get
            {
                return this.fVALUE_TYPEFieldSpecified;
            }
            set
            {
                this.fVALUE_TYPEFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute("FTEMPLATE", Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class typeFTEMPLATE
    {
        private string fT_IDField;

        private FT_NAME[] fT_NAMEField;

        private FT_SHORTNAME[] fT_SHORTNAMEField;

        private FT_DESCR[] fT_DESCRField;

        private typeVERSION fT_VERSIONField;

        private object[] itemsField;

        private string[] fT_DEPENDENCIESField;

        private FEATURE_CONTENT fEATURE_CONTENTField;

        /// <remarks/>
        public string FT_ID
        {
            get
            {
                return this.fT_IDField;
            }
            set
            {
                this.fT_IDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FT_NAME")]
        public FT_NAME[] FT_NAME
        {
            get
            {
                return this.fT_NAMEField;
            }
            set
            {
                this.fT_NAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FT_SHORTNAME")]
        public FT_SHORTNAME[] FT_SHORTNAME
        {
            get
            {
                return this.fT_SHORTNAMEField;
            }
            set
            {
                this.fT_SHORTNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FT_DESCR")]
        public FT_DESCR[] FT_DESCR
        {
            get
            {
                return this.fT_DESCRField;
            }
            set
            {
                this.fT_DESCRField = value;
            }
        }

        /// <remarks/>
        public typeVERSION FT_VERSION
        {
            get
            {
                return this.fT_VERSIONField;
            }
            set
            {
                this.fT_VERSIONField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FT_GROUP_IDREF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FT_GROUP_NAME", typeof(FT_GROUP_NAME))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FT_IDREF", IsNullable = false)]
        public string[] FT_DEPENDENCIES
        {
            get
            {
                return this.fT_DEPENDENCIESField;
            }
            set
            {
                this.fT_DEPENDENCIESField = value;
            }
        }

        /// <remarks/>
        public FEATURE_CONTENT FEATURE_CONTENT
        {
            get
            {
                return this.fEATURE_CONTENTField;
            }
            set
            {
                this.fEATURE_CONTENTField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class VARIANTS
    {
        private VARIANT[] vARIANTField;

        private string vORDERField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VARIANT")]
        public VARIANT[] VARIANT
        {
            get
            {
                return this.vARIANTField;
            }
            set
            {
                this.vARIANTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string VORDER
        {
            get
            {
                return this.vORDERField;
            }
            set
            {
                this.vORDERField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class VARIANT
    {
        private object[] itemsField;

        private string sUPPLIER_AID_SUPPLEMENTField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FVALUE", typeof(FVALUE))]
        [System.Xml.Serialization.XmlElementAttribute("VALUE_IDREF", typeof(string))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public string SUPPLIER_AID_SUPPLEMENT
        {
            get
            {
                return this.sUPPLIER_AID_SUPPLEMENTField;
            }
            set
            {
                this.sUPPLIER_AID_SUPPLEMENTField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class ARTICLE_ORDER_DETAILS
    {
        private dtPUNIT oRDER_UNITField;

        private dtPUNIT cONTENT_UNITField;

        private decimal nO_CU_PER_OUField;

        private bool nO_CU_PER_OUFieldSpecified;

        private string sUPPLIER_PIDREFField;

        private typePARTY_ID sUPPLIER_IDREFField;

        private decimal pRICE_QUANTITYField;

        private bool pRICE_QUANTITYFieldSpecified;

        private float qUANTITY_MINField;

        private bool qUANTITY_MINFieldSpecified;

        private float qUANTITY_INTERVALField;

        private bool qUANTITY_INTERVALFieldSpecified;

        private float qUANTITY_MAXField;

        private bool qUANTITY_MAXFieldSpecified;

        private PACKING_UNIT[] pACKING_UNITSField;

        public ARTICLE_ORDER_DETAILS()
        {
            this.nO_CU_PER_OUField = decimal.One;
            this.pRICE_QUANTITYField = decimal.One;
            this.qUANTITY_MINField = ((float)(1));
            this.qUANTITY_INTERVALField = ((float)(1));
        }

        /// <remarks/>
        public dtPUNIT ORDER_UNIT
        {
            get
            {
                return this.oRDER_UNITField;
            }
            set
            {
                this.oRDER_UNITField = value;
            }
        }

        /// <remarks/>
        public dtPUNIT CONTENT_UNIT
        {
            get
            {
                return this.cONTENT_UNITField;
            }
            set
            {
                this.cONTENT_UNITField = value;
            }
        }

        /// <remarks/>
        public decimal NO_CU_PER_OU
        {
            get
            {
                return this.nO_CU_PER_OUField;
            }
            set
            {
                this.nO_CU_PER_OUField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NO_CU_PER_OUSpecified
        {
            get
            {
                return this.nO_CU_PER_OUFieldSpecified;
            }
            set
            {
                this.nO_CU_PER_OUFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string SUPPLIER_PIDREF
        {
            get
            {
                return this.sUPPLIER_PIDREFField;
            }
            set
            {
                this.sUPPLIER_PIDREFField = value;
            }
        }

        /// <remarks/>
        public typePARTY_ID SUPPLIER_IDREF
        {
            get
            {
                return this.sUPPLIER_IDREFField;
            }
            set
            {
                this.sUPPLIER_IDREFField = value;
            }
        }

        /// <remarks/>
        public decimal PRICE_QUANTITY
        {
            get
            {
                return this.pRICE_QUANTITYField;
            }
            set
            {
                this.pRICE_QUANTITYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_QUANTITYSpecified
        {
            get
            {
                return this.pRICE_QUANTITYFieldSpecified;
            }
            set
            {
                this.pRICE_QUANTITYFieldSpecified = value;
            }
        }

        /// <remarks/>
        public float QUANTITY_MIN
        {
            get
            {
                return this.qUANTITY_MINField;
            }
            set
            {
                this.qUANTITY_MINField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QUANTITY_MINSpecified
        {
            get
            {
                return this.qUANTITY_MINFieldSpecified;
            }
            set
            {
                this.qUANTITY_MINFieldSpecified = value;
            }
        }

        /// <remarks/>
        public float QUANTITY_INTERVAL
        {
            get
            {
                return this.qUANTITY_INTERVALField;
            }
            set
            {
                this.qUANTITY_INTERVALField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QUANTITY_INTERVALSpecified
        {
            get
            {
                return this.qUANTITY_INTERVALFieldSpecified;
            }
            set
            {
                this.qUANTITY_INTERVALFieldSpecified = value;
            }
        }

        /// <remarks/>
        public float QUANTITY_MAX
        {
            get
            {
                return this.qUANTITY_MAXField;
            }
            set
            {
                this.qUANTITY_MAXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QUANTITY_MAXSpecified
        {
            get
            {
                return this.qUANTITY_MAXFieldSpecified;
            }
            set
            {
                this.qUANTITY_MAXFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PACKING_UNIT", IsNullable = false)]
        public PACKING_UNIT[] PACKING_UNITS
        {
            get
            {
                return this.pACKING_UNITSField;
            }
            set
            {
                this.pACKING_UNITSField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class PACKING_UNIT
    {
        private float qUANTITY_MINField;

        private float qUANTITY_MAXField;

        private dtPUNIT pACKING_UNIT_CODEField;

        private PACKING_UNIT_DESCR[] pACKING_UNIT_DESCRField;

        private object[] itemsField;

        public PACKING_UNIT()
        {
            this.qUANTITY_MINField = ((float)(1));
        }

        /// <remarks/>
        public float QUANTITY_MIN
        {
            get
            {
                return this.qUANTITY_MINField;
            }
            set
            {
                this.qUANTITY_MINField = value;
            }
        }

        /// <remarks/>
        public float QUANTITY_MAX
        {
            get
            {
                return this.qUANTITY_MAXField;
            }
            set
            {
                this.qUANTITY_MAXField = value;
            }
        }

        /// <remarks/>
        public dtPUNIT PACKING_UNIT_CODE
        {
            get
            {
                return this.pACKING_UNIT_CODEField;
            }
            set
            {
                this.pACKING_UNIT_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PACKING_UNIT_DESCR")]
        public PACKING_UNIT_DESCR[] PACKING_UNIT_DESCR
        {
            get
            {
                return this.pACKING_UNIT_DESCRField;
            }
            set
            {
                this.pACKING_UNIT_DESCRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SUPPLIER_IDREF", typeof(typePARTY_ID))]
        [System.Xml.Serialization.XmlElementAttribute("SUPPLIER_PID", typeof(SUPPLIER_PID))]
        [System.Xml.Serialization.XmlElementAttribute("SUPPLIER_PIDREF", typeof(string))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

}
