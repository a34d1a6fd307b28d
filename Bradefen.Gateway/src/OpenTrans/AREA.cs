namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
public class AREA
{
    private string aREA_IDField;

    private AREA_NAME[] aREA_NAMEField;

    private AREA_DESCR[] aREA_DESCRField;

    private string[] tERRITORIESField;

    public string AREA_ID
    {
        get
        {
            return this.aREA_IDField;
        }
        set
        {
            this.aREA_IDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("AREA_NAME")]
    public AREA_NAME[] AREA_NAME
    {
        get
        {
            return this.aREA_NAMEField;
        }
        set
        {
            this.aREA_NAMEField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("AREA_DESCR")]
    public AREA_DESCR[] AREA_DESCR
    {
        get
        {
            return this.aREA_DESCRField;
        }
        set
        {
            this.aREA_DESCRField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("TERRITORY", IsNullable = false)]
    public string[] TERRITORIES
    {
        get
        {
            return this.tERRITORIESField;
        }
        set
        {
            this.tERRITORIESField = value;
        }
    }
}
