namespace Bradefen.Gateway.OpenTrans
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    public partial class T_NEW_CATALOGARTICLE_TO_CATALOGGROUP_MAP
    {
        private string aRT_IDField;

        private typePARTY_ID sUPPLIER_IDREFField;

        private string cATALOG_GROUP_IDField;

        private string aRTICLE_TO_CATALOGGROUP_MAP_ORDERField;

        private T_NEW_CATALOGARTICLE_TO_CATALOGGROUP_MAPMode modeField;

        /// <remarks/>
        public T_NEW_CATALOGARTICLE_TO_CATALOGGROUP_MAP()
        {
            this.modeField = T_NEW_CATALOGARTICLE_TO_CATALOGGROUP_MAPMode.@new;
        }

        /// <remarks/>
        public string ART_ID
        {
            get
            {
                return this.aRT_IDField;
            }
            set
            {
                this.aRT_IDField = value;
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
        public string CATALOG_GROUP_ID
        {
            get
            {
                return this.cATALOG_GROUP_IDField;
            }
            set
            {
                this.cATALOG_GROUP_IDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ARTICLE_TO_CATALOGGROUP_MAP_ORDER
        {
            get
            {
                return this.aRTICLE_TO_CATALOGGROUP_MAP_ORDERField;
            }
            set
            {
                this.aRTICLE_TO_CATALOGGROUP_MAP_ORDERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(T_NEW_CATALOGARTICLE_TO_CATALOGGROUP_MAPMode.@new)]
        public T_NEW_CATALOGARTICLE_TO_CATALOGGROUP_MAPMode mode
        {
            get
            {
                return this.modeField;
            }
            set
            {
                this.modeField = value;
            }
        }
    }
}
