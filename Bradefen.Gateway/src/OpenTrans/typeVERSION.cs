namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
[System.Xml.Serialization.XmlRootAttribute("ALLOWED_VALUE_VERSION", Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
public class typeVERSION
{
    private string vERSIONField;

    private string vERSION_DATEField;

    private string rEVISIONField;

    private string rEVISION_DATEField;

    private string oRIGINAL_DATEField;

    public string VERSION
    {
        get
        {
            return this.vERSIONField;
        }
        set
        {
            this.vERSIONField = value;
        }
    }

    public string VERSION_DATE
    {
        get
        {
            return this.vERSION_DATEField;
        }
        set
        {
            this.vERSION_DATEField = value;
        }
    }

    public string REVISION
    {
        get
        {
            return this.rEVISIONField;
        }
        set
        {
            this.rEVISIONField = value;
        }
    }

    public string REVISION_DATE
    {
        get
        {
            return this.rEVISION_DATEField;
        }
        set
        {
            this.rEVISION_DATEField = value;
        }
    }

    public string ORIGINAL_DATE
    {
        get
        {
            return this.oRIGINAL_DATEField;
        }
        set
        {
            this.oRIGINAL_DATEField = value;
        }
    }
}
