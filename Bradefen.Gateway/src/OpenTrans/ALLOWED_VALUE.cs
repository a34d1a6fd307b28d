namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
public class ALLOWED_VALUE
{
    private string aLLOWED_VALUE_IDField;

    private ALLOWED_VALUE_NAME[] aLLOWED_VALUE_NAMEField;

    private typeVERSION aLLOWED_VALUE_VERSIONField;

    private ALLOWED_VALUE_SHORTNAME[] aLLOWED_VALUE_SHORTNAMEField;

    private ALLOWED_VALUE_DESCR[] aLLOWED_VALUE_DESCRField;

    private SYNONYM[] aLLOWED_VALUE_SYNONYMSField;

    private typeSOURCE aLLOWED_VALUE_SOURCEField;

    public string ALLOWED_VALUE_ID
    {
        get
        {
            return this.aLLOWED_VALUE_IDField;
        }
        set
        {
            this.aLLOWED_VALUE_IDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ALLOWED_VALUE_NAME")]
    public ALLOWED_VALUE_NAME[] ALLOWED_VALUE_NAME
    {
        get
        {
            return this.aLLOWED_VALUE_NAMEField;
        }
        set
        {
            this.aLLOWED_VALUE_NAMEField = value;
        }
    }

    public typeVERSION ALLOWED_VALUE_VERSION
    {
        get
        {
            return this.aLLOWED_VALUE_VERSIONField;
        }
        set
        {
            this.aLLOWED_VALUE_VERSIONField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ALLOWED_VALUE_SHORTNAME")]
    public ALLOWED_VALUE_SHORTNAME[] ALLOWED_VALUE_SHORTNAME
    {
        get
        {
            return this.aLLOWED_VALUE_SHORTNAMEField;
        }
        set
        {
            this.aLLOWED_VALUE_SHORTNAMEField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ALLOWED_VALUE_DESCR")]
    public ALLOWED_VALUE_DESCR[] ALLOWED_VALUE_DESCR
    {
        get
        {
            return this.aLLOWED_VALUE_DESCRField;
        }
        set
        {
            this.aLLOWED_VALUE_DESCRField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("SYNONYM", IsNullable = false)]
    public SYNONYM[] ALLOWED_VALUE_SYNONYMS
    {
        get
        {
            return this.aLLOWED_VALUE_SYNONYMSField;
        }
        set
        {
            this.aLLOWED_VALUE_SYNONYMSField = value;
        }
    }

    public typeSOURCE ALLOWED_VALUE_SOURCE
    {
        get
        {
            return this.aLLOWED_VALUE_SOURCEField;
        }
        set
        {
            this.aLLOWED_VALUE_SOURCEField = value;
        }
    }
}
