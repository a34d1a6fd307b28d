namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
[System.Xml.Serialization.XmlRootAttribute("ALLOWED_VALUE_SOURCE", Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
public class typeSOURCE
{
    private SOURCE_NAME[] sOURCE_NAMEField;

    private string sOURCE_URIField;

    private typePARTY_ID pARTY_IDREFField;

    [System.Xml.Serialization.XmlElementAttribute("SOURCE_NAME")]
    public SOURCE_NAME[] SOURCE_NAME
    {
        get
        {
            return this.sOURCE_NAMEField;
        }
        set
        {
            this.sOURCE_NAMEField = value;
        }
    }

    public string SOURCE_URI
    {
        get
        {
            return this.sOURCE_URIField;
        }
        set
        {
            this.sOURCE_URIField = value;
        }
    }

    public typePARTY_ID PARTY_IDREF
    {
        get
        {
            return this.pARTY_IDREFField;
        }
        set
        {
            this.pARTY_IDREFField = value;
        }
    }
}
