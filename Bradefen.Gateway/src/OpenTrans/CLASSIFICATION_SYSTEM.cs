namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
public class CLASSIFICATION_SYSTEM
{
    private string cLASSIFICATION_SYSTEM_NAMEField;

    private CLASSIFICATION_SYSTEM_FULLNAME[] cLASSIFICATION_SYSTEM_FULLNAMEField;

    private object itemField;

    private CLASSIFICATION_SYSTEM_DESCR[] cLASSIFICATION_SYSTEM_DESCRField;

    private typePARTY_ID cLASSIFICATION_SYSTEM_PARTY_IDREFField;

    private string cLASSIFICATION_SYSTEM_LEVELSField;

    private CLASSIFICATION_SYSTEM_LEVEL_NAME[] cLASSIFICATION_SYSTEM_LEVEL_NAMESField;

    private CLASSIFICATION_SYSTEM_TYPE cLASSIFICATION_SYSTEM_TYPEField;

    private ALLOWED_VALUE[] aLLOWED_VALUESField;

    private UNIT[] uNITSField;

    private FT_GROUP[] fT_GROUPSField;

    private CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE[] cLASSIFICATION_SYSTEM_FEATURE_TEMPLATESField;

    private CLASSIFICATION_GROUP[] cLASSIFICATION_GROUPSField;

    public string CLASSIFICATION_SYSTEM_NAME
    {
        get
        {
            return this.cLASSIFICATION_SYSTEM_NAMEField;
        }
        set
        {
            this.cLASSIFICATION_SYSTEM_NAMEField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("CLASSIFICATION_SYSTEM_FULLNAME")]
    public CLASSIFICATION_SYSTEM_FULLNAME[] CLASSIFICATION_SYSTEM_FULLNAME
    {
        get
        {
            return this.cLASSIFICATION_SYSTEM_FULLNAMEField;
        }
        set
        {
            this.cLASSIFICATION_SYSTEM_FULLNAMEField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("CLASSIFICATION_SYSTEM_VERSION", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("CLASSIFICATION_SYSTEM_VERSION_DETAILS", typeof(typeVERSION))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("CLASSIFICATION_SYSTEM_DESCR")]
    public CLASSIFICATION_SYSTEM_DESCR[] CLASSIFICATION_SYSTEM_DESCR
    {
        get
        {
            return this.cLASSIFICATION_SYSTEM_DESCRField;
        }
        set
        {
            this.cLASSIFICATION_SYSTEM_DESCRField = value;
        }
    }

    public typePARTY_ID CLASSIFICATION_SYSTEM_PARTY_IDREF
    {
        get
        {
            return this.cLASSIFICATION_SYSTEM_PARTY_IDREFField;
        }
        set
        {
            this.cLASSIFICATION_SYSTEM_PARTY_IDREFField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string CLASSIFICATION_SYSTEM_LEVELS
    {
        get
        {
            return this.cLASSIFICATION_SYSTEM_LEVELSField;
        }
        set
        {
            this.cLASSIFICATION_SYSTEM_LEVELSField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("CLASSIFICATION_SYSTEM_LEVEL_NAME", IsNullable = false)]
    public CLASSIFICATION_SYSTEM_LEVEL_NAME[] CLASSIFICATION_SYSTEM_LEVEL_NAMES
    {
        get
        {
            return this.cLASSIFICATION_SYSTEM_LEVEL_NAMESField;
        }
        set
        {
            this.cLASSIFICATION_SYSTEM_LEVEL_NAMESField = value;
        }
    }

    public CLASSIFICATION_SYSTEM_TYPE CLASSIFICATION_SYSTEM_TYPE
    {
        get
        {
            return this.cLASSIFICATION_SYSTEM_TYPEField;
        }
        set
        {
            this.cLASSIFICATION_SYSTEM_TYPEField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("ALLOWED_VALUE", IsNullable = false)]
    public ALLOWED_VALUE[] ALLOWED_VALUES
    {
        get
        {
            return this.aLLOWED_VALUESField;
        }
        set
        {
            this.aLLOWED_VALUESField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("UNIT", IsNullable = false)]
    public UNIT[] UNITS
    {
        get
        {
            return this.uNITSField;
        }
        set
        {
            this.uNITSField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("FT_GROUP", IsNullable = false)]
    public FT_GROUP[] FT_GROUPS
    {
        get
        {
            return this.fT_GROUPSField;
        }
        set
        {
            this.fT_GROUPSField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE", IsNullable = false)]
    public CLASSIFICATION_SYSTEM_FEATURE_TEMPLATE[] CLASSIFICATION_SYSTEM_FEATURE_TEMPLATES
    {
        get
        {
            return this.cLASSIFICATION_SYSTEM_FEATURE_TEMPLATESField;
        }
        set
        {
            this.cLASSIFICATION_SYSTEM_FEATURE_TEMPLATESField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("CLASSIFICATION_GROUP", IsNullable = false)]
    public CLASSIFICATION_GROUP[] CLASSIFICATION_GROUPS
    {
        get
        {
            return this.cLASSIFICATION_GROUPSField;
        }
        set
        {
            this.cLASSIFICATION_GROUPSField = value;
        }
    }
}
