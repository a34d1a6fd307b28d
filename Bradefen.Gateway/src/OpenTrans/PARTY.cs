namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
public class PARTY
{
    private typePARTY_ID[] pARTY_IDField;

    private PARTY_ROLE[] pARTY_ROLEField;

    private typeADDRESS aDDRESSField;

    private MIME[] mIME_INFOField;

    [System.Xml.Serialization.XmlElementAttribute("PARTY_ID")]
    public typePARTY_ID[] PARTY_ID
    {
        get
        {
            return this.pARTY_IDField;
        }
        set
        {
            this.pARTY_IDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("PARTY_ROLE")]
    public PARTY_ROLE[] PARTY_ROLE
    {
        get
        {
            return this.pARTY_ROLEField;
        }
        set
        {
            this.pARTY_ROLEField = value;
        }
    }

    public typeADDRESS ADDRESS
    {
        get
        {
            return this.aDDRESSField;
        }
        set
        {
            this.aDDRESSField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable = false)]
    public MIME[] MIME_INFO
    {
        get
        {
            return this.mIME_INFOField;
        }
        set
        {
            this.mIME_INFOField = value;
        }
    }
}
