namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
public class UNIT
{
    private string uNIT_IDField;

    private UNIT_NAME[] uNIT_NAMEField;

    private UNIT_SHORTNAME[] uNIT_SHORTNAMEField;

    private UNIT_DESCR[] uNIT_DESCRField;

    private string uNIT_CODEField;

    private string uNIT_URIField;

    private string systemField;

    public string UNIT_ID
    {
        get
        {
            return this.uNIT_IDField;
        }
        set
        {
            this.uNIT_IDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("UNIT_NAME")]
    public UNIT_NAME[] UNIT_NAME
    {
        get
        {
            return this.uNIT_NAMEField;
        }
        set
        {
            this.uNIT_NAMEField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("UNIT_SHORTNAME")]
    public UNIT_SHORTNAME[] UNIT_SHORTNAME
    {
        get
        {
            return this.uNIT_SHORTNAMEField;
        }
        set
        {
            this.uNIT_SHORTNAMEField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("UNIT_DESCR")]
    public UNIT_DESCR[] UNIT_DESCR
    {
        get
        {
            return this.uNIT_DESCRField;
        }
        set
        {
            this.uNIT_DESCRField = value;
        }
    }

    public string UNIT_CODE
    {
        get
        {
            return this.uNIT_CODEField;
        }
        set
        {
            this.uNIT_CODEField = value;
        }
    }

    public string UNIT_URI
    {
        get
        {
            return this.uNIT_URIField;
        }
        set
        {
            this.uNIT_URIField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string system
    {
        get
        {
            return this.systemField;
        }
        set
        {
            this.systemField = value;
        }
    }
}
