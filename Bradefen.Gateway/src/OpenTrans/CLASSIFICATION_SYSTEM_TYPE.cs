namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
public class CLASSIFICATION_SYSTEM_TYPE
{
    private string gROUPID_HIERARCHYField;

    private MAPPING_TYPE mAPPING_TYPEField;

    private bool mAPPING_TYPEFieldSpecified;

    private MAPPING_LEVEL mAPPING_LEVELField;

    private bool mAPPING_LEVELFieldSpecified;

    private string bALANCEDTREEField;

    private string iNHERITANCEField;

    public string GROUPID_HIERARCHY
    {
        get
        {
            return this.gROUPID_HIERARCHYField;
        }
        set
        {
            this.gROUPID_HIERARCHYField = value;
        }
    }

    public MAPPING_TYPE MAPPING_TYPE
    {
        get
        {
            return this.mAPPING_TYPEField;
        }
        set
        {
            this.mAPPING_TYPEField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MAPPING_TYPESpecified
    {
        get
        {
            return this.mAPPING_TYPEFieldSpecified;
        }
        set
        {
            this.mAPPING_TYPEFieldSpecified = value;
        }
    }

    public MAPPING_LEVEL MAPPING_LEVEL
    {
        get
        {
            return this.mAPPING_LEVELField;
        }
        set
        {
            this.mAPPING_LEVELField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MAPPING_LEVELSpecified
    {
        get
        {
            return this.mAPPING_LEVELFieldSpecified;
        }
        set
        {
            this.mAPPING_LEVELFieldSpecified = value;
        }
    }

    public string BALANCEDTREE
    {
        get
        {
            return this.bALANCEDTREEField;
        }
        set
        {
            this.bALANCEDTREEField = value;
        }
    }

    public string INHERITANCE
    {
        get
        {
            return this.iNHERITANCEField;
        }
        set
        {
            this.iNHERITANCEField = value;
        }
    }
}
