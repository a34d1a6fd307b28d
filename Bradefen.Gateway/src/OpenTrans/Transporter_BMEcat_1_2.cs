#pragma warning disable 1591

namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class CONFIG_STEP {
        
        private string sTEP_IDField;
        
        private STEP_HEADER[] sTEP_HEADERField;
        
        private STEP_DESCR_SHORT[] sTEP_DESCR_SHORTField;
        
        private STEP_DESCR_LONG[] sTEP_DESCR_LONGField;
        
        private string sTEP_ORDERField;
        
        private STEP_INTERACTION_TYPE sTEP_INTERACTION_TYPEField;
        
        private bool sTEP_INTERACTION_TYPEFieldSpecified;
        
        private string cONFIG_CODEField;
        
        private PRODUCT_PRICE_DETAILS pRODUCT_PRICE_DETAILSField;
        
        private object itemField;
        
        private string mIN_OCCURANCEField;
        
        private string mAX_OCCURANCEField;
        
        public CONFIG_STEP() {
            this.sTEP_INTERACTION_TYPEField = STEP_INTERACTION_TYPE.force_userinput;
        }
        
        public string STEP_ID {
            get {
                return this.sTEP_IDField;
            }
            set {
                this.sTEP_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("STEP_HEADER")]
        public STEP_HEADER[] STEP_HEADER {
            get {
                return this.sTEP_HEADERField;
            }
            set {
                this.sTEP_HEADERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("STEP_DESCR_SHORT")]
        public STEP_DESCR_SHORT[] STEP_DESCR_SHORT {
            get {
                return this.sTEP_DESCR_SHORTField;
            }
            set {
                this.sTEP_DESCR_SHORTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("STEP_DESCR_LONG")]
        public STEP_DESCR_LONG[] STEP_DESCR_LONG {
            get {
                return this.sTEP_DESCR_LONGField;
            }
            set {
                this.sTEP_DESCR_LONGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string STEP_ORDER {
            get {
                return this.sTEP_ORDERField;
            }
            set {
                this.sTEP_ORDERField = value;
            }
        }
        
        public STEP_INTERACTION_TYPE STEP_INTERACTION_TYPE {
            get {
                return this.sTEP_INTERACTION_TYPEField;
            }
            set {
                this.sTEP_INTERACTION_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STEP_INTERACTION_TYPESpecified {
            get {
                return this.sTEP_INTERACTION_TYPEFieldSpecified;
            }
            set {
                this.sTEP_INTERACTION_TYPEFieldSpecified = value;
            }
        }
        
        public string CONFIG_CODE {
            get {
                return this.cONFIG_CODEField;
            }
            set {
                this.cONFIG_CODEField = value;
            }
        }
        
        public PRODUCT_PRICE_DETAILS PRODUCT_PRICE_DETAILS {
            get {
                return this.pRODUCT_PRICE_DETAILSField;
            }
            set {
                this.pRODUCT_PRICE_DETAILSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONFIG_FEATURE", typeof(CONFIG_FEATURE))]
        [System.Xml.Serialization.XmlElementAttribute("CONFIG_PARTS", typeof(CONFIG_PARTS))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MIN_OCCURANCE {
            get {
                return this.mIN_OCCURANCEField;
            }
            set {
                this.mIN_OCCURANCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MAX_OCCURANCE {
            get {
                return this.mAX_OCCURANCEField;
            }
            set {
                this.mAX_OCCURANCEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class CONFIG_FEATURE {
        
        private object itemField;
        
        private MIME[] mIME_INFOField;
        
        [System.Xml.Serialization.XmlElementAttribute("FREF", typeof(FREF))]
        [System.Xml.Serialization.XmlElementAttribute("FTEMPLATE", typeof(typeFTEMPLATE))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class CONFIG_PARTS {
        
        private PART_ALTERNATIVE[] pART_ALTERNATIVEField;
        
        private PART_SELECTION_TYPE pART_SELECTION_TYPEField;
        
        private bool pART_SELECTION_TYPEFieldSpecified;
        
        public CONFIG_PARTS() {
            this.pART_SELECTION_TYPEField = PART_SELECTION_TYPE.nondistinct;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PART_ALTERNATIVE")]
        public PART_ALTERNATIVE[] PART_ALTERNATIVE {
            get {
                return this.pART_ALTERNATIVEField;
            }
            set {
                this.pART_ALTERNATIVEField = value;
            }
        }
        
        public PART_SELECTION_TYPE PART_SELECTION_TYPE {
            get {
                return this.pART_SELECTION_TYPEField;
            }
            set {
                this.pART_SELECTION_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PART_SELECTION_TYPESpecified {
            get {
                return this.pART_SELECTION_TYPEFieldSpecified;
            }
            set {
                this.pART_SELECTION_TYPEFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PART_ALTERNATIVE {
        
        private string sUPPLIER_PIDREFField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private string pRODUCT_ORDERField;
        
        private string dEFAULT_FLAGField;
        
        private string cONFIG_CODEField;
        
        private PRODUCT_PRICE_DETAILS pRODUCT_PRICE_DETAILSField;
        
        public string SUPPLIER_PIDREF {
            get {
                return this.sUPPLIER_PIDREFField;
            }
            set {
                this.sUPPLIER_PIDREFField = value;
            }
        }
        
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PRODUCT_ORDER {
            get {
                return this.pRODUCT_ORDERField;
            }
            set {
                this.pRODUCT_ORDERField = value;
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
        
        public string CONFIG_CODE {
            get {
                return this.cONFIG_CODEField;
            }
            set {
                this.cONFIG_CODEField = value;
            }
        }
        
        public PRODUCT_PRICE_DETAILS PRODUCT_PRICE_DETAILS {
            get {
                return this.pRODUCT_PRICE_DETAILSField;
            }
            set {
                this.pRODUCT_PRICE_DETAILSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PREDEFINED_CONFIGS {
        
        private PREDEFINED_CONFIG[] pREDEFINED_CONFIGField;
        
        private PREDEFINED_CONFIG_COVERAGE pREDEFINED_CONFIG_COVERAGEField;
        
        private bool pREDEFINED_CONFIG_COVERAGEFieldSpecified;
        
        public PREDEFINED_CONFIGS() {
            this.pREDEFINED_CONFIG_COVERAGEField = PREDEFINED_CONFIG_COVERAGE.@partial;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PREDEFINED_CONFIG")]
        public PREDEFINED_CONFIG[] PREDEFINED_CONFIG {
            get {
                return this.pREDEFINED_CONFIGField;
            }
            set {
                this.pREDEFINED_CONFIGField = value;
            }
        }
        
        public PREDEFINED_CONFIG_COVERAGE PREDEFINED_CONFIG_COVERAGE {
            get {
                return this.pREDEFINED_CONFIG_COVERAGEField;
            }
            set {
                this.pREDEFINED_CONFIG_COVERAGEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PREDEFINED_CONFIG_COVERAGESpecified {
            get {
                return this.pREDEFINED_CONFIG_COVERAGEFieldSpecified;
            }
            set {
                this.pREDEFINED_CONFIG_COVERAGEFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PREDEFINED_CONFIG {
        
        private string pREDEFINED_CONFIG_CODEField;
        
        private PREDEFINED_CONFIG_NAME[] pREDEFINED_CONFIG_NAMEField;
        
        private PREDEFINED_CONFIG_DESCR[] pREDEFINED_CONFIG_DESCRField;
        
        private string pREDEFINED_CONFIG_ORDERField;
        
        private PRODUCT_PRICE_DETAILS pRODUCT_PRICE_DETAILSField;
        
        private SUPPLIER_PID sUPPLIER_PIDField;
        
        private INTERNATIONAL_PID[] iNTERNATIONAL_PIDField;
        
        public string PREDEFINED_CONFIG_CODE {
            get {
                return this.pREDEFINED_CONFIG_CODEField;
            }
            set {
                this.pREDEFINED_CONFIG_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PREDEFINED_CONFIG_NAME")]
        public PREDEFINED_CONFIG_NAME[] PREDEFINED_CONFIG_NAME {
            get {
                return this.pREDEFINED_CONFIG_NAMEField;
            }
            set {
                this.pREDEFINED_CONFIG_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PREDEFINED_CONFIG_DESCR")]
        public PREDEFINED_CONFIG_DESCR[] PREDEFINED_CONFIG_DESCR {
            get {
                return this.pREDEFINED_CONFIG_DESCRField;
            }
            set {
                this.pREDEFINED_CONFIG_DESCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PREDEFINED_CONFIG_ORDER {
            get {
                return this.pREDEFINED_CONFIG_ORDERField;
            }
            set {
                this.pREDEFINED_CONFIG_ORDERField = value;
            }
        }
        
        public PRODUCT_PRICE_DETAILS PRODUCT_PRICE_DETAILS {
            get {
                return this.pRODUCT_PRICE_DETAILSField;
            }
            set {
                this.pRODUCT_PRICE_DETAILSField = value;
            }
        }
        
        public SUPPLIER_PID SUPPLIER_PID {
            get {
                return this.sUPPLIER_PIDField;
            }
            set {
                this.sUPPLIER_PIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_PID")]
        public INTERNATIONAL_PID[] INTERNATIONAL_PID {
            get {
                return this.iNTERNATIONAL_PIDField;
            }
            set {
                this.iNTERNATIONAL_PIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class CONFIG_FORMULA {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAP {
        
        private string pROD_IDField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private string cATALOG_GROUP_IDField;
        
        private string pRODUCT_TO_CATALOGGROUP_MAP_ORDERField;
        
        private T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAPMode modeField;
        
        public T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAP() {
            this.modeField = T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAPMode.@new;
        }
        
        public string PROD_ID {
            get {
                return this.pROD_IDField;
            }
            set {
                this.pROD_IDField = value;
            }
        }
        
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
            }
        }
        
        public string CATALOG_GROUP_ID {
            get {
                return this.cATALOG_GROUP_IDField;
            }
            set {
                this.cATALOG_GROUP_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PRODUCT_TO_CATALOGGROUP_MAP_ORDER {
            get {
                return this.pRODUCT_TO_CATALOGGROUP_MAP_ORDERField;
            }
            set {
                this.pRODUCT_TO_CATALOGGROUP_MAP_ORDERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAPMode.@new)]
        public T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAPMode mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class T_UPDATE_PRICESARTICLE {
        
        private string sUPPLIER_AIDField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private ARTICLE_PRICE_DETAILS[] aRTICLE_PRICE_DETAILSField;
        
        private udxPRODUCT uSER_DEFINED_EXTENSIONSField;
        
        private T_UPDATE_PRICESARTICLEMode modeField;
        
        public T_UPDATE_PRICESARTICLE() {
            this.modeField = T_UPDATE_PRICESARTICLEMode.update;
        }
        
        public string SUPPLIER_AID {
            get {
                return this.sUPPLIER_AIDField;
            }
            set {
                this.sUPPLIER_AIDField = value;
            }
        }
        
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ARTICLE_PRICE_DETAILS")]
        public ARTICLE_PRICE_DETAILS[] ARTICLE_PRICE_DETAILS {
            get {
                return this.aRTICLE_PRICE_DETAILSField;
            }
            set {
                this.aRTICLE_PRICE_DETAILSField = value;
            }
        }
        
        public udxPRODUCT USER_DEFINED_EXTENSIONS {
            get {
                return this.uSER_DEFINED_EXTENSIONSField;
            }
            set {
                this.uSER_DEFINED_EXTENSIONSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(T_UPDATE_PRICESARTICLEMode.update)]
        public T_UPDATE_PRICESARTICLEMode mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class T_UPDATE_PRICESPRODUCT {
        
        private SUPPLIER_PID sUPPLIER_PIDField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private PRODUCT_PRICE_DETAILS[] pRODUCT_PRICE_DETAILSField;
        
        private udxPRODUCT uSER_DEFINED_EXTENSIONSField;
        
        private T_UPDATE_PRICESPRODUCTMode modeField;
        
        public T_UPDATE_PRICESPRODUCT() {
            this.modeField = T_UPDATE_PRICESPRODUCTMode.update;
        }
        
        public SUPPLIER_PID SUPPLIER_PID {
            get {
                return this.sUPPLIER_PIDField;
            }
            set {
                this.sUPPLIER_PIDField = value;
            }
        }
        
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PRODUCT_PRICE_DETAILS")]
        public PRODUCT_PRICE_DETAILS[] PRODUCT_PRICE_DETAILS {
            get {
                return this.pRODUCT_PRICE_DETAILSField;
            }
            set {
                this.pRODUCT_PRICE_DETAILSField = value;
            }
        }
        
        public udxPRODUCT USER_DEFINED_EXTENSIONS {
            get {
                return this.uSER_DEFINED_EXTENSIONSField;
            }
            set {
                this.uSER_DEFINED_EXTENSIONSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(T_UPDATE_PRICESPRODUCTMode.update)]
        public T_UPDATE_PRICESPRODUCTMode mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class T_UPDATE_PRODUCTS {
        
        private FORMULA[] fORMULASField;
        
        private object[] itemsField;
        
        private string prev_versionField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FORMULA", IsNullable=false)]
        public FORMULA[] FORMULAS {
            get {
                return this.fORMULASField;
            }
            set {
                this.fORMULASField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ARTICLE", typeof(T_UPDATE_PRODUCTSARTICLE))]
        [System.Xml.Serialization.XmlElementAttribute("ARTICLE_TO_CATALOGGROUP_MAP", typeof(T_UPDATE_PRODUCTSARTICLE_TO_CATALOGGROUP_MAP))]
        [System.Xml.Serialization.XmlElementAttribute("PRODUCT", typeof(T_UPDATE_PRODUCTSPRODUCT))]
        [System.Xml.Serialization.XmlElementAttribute("PRODUCT_TO_CATALOGGROUP_MAP", typeof(T_UPDATE_PRODUCTSPRODUCT_TO_CATALOGGROUP_MAP))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string prev_version {
            get {
                return this.prev_versionField;
            }
            set {
                this.prev_versionField = value;
            }
        }
    }
}
#pragma warning restore 1591
