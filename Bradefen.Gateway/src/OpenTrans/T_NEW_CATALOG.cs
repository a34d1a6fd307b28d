namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
public class T_NEW_CATALOG
{
    private object fEATURE_SYSTEMField;

    private CLASSIFICATION_SYSTEM[] cLASSIFICATION_SYSTEMField;

    private CATALOG_GROUP_SYSTEM cATALOG_GROUP_SYSTEMField;

    private FORMULA[] fORMULASField;

    private IPP_DEFINITION[] iPP_DEFINITIONSField;

    private object[] itemsField;

    private string prev_versionField;

    public object FEATURE_SYSTEM
    {
        get
        {
            return this.fEATURE_SYSTEMField;
        }
        set
        {
            this.fEATURE_SYSTEMField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("CLASSIFICATION_SYSTEM")]
    public CLASSIFICATION_SYSTEM[] CLASSIFICATION_SYSTEM
    {
        get
        {
            return this.cLASSIFICATION_SYSTEMField;
        }
        set
        {
            this.cLASSIFICATION_SYSTEMField = value;
        }
    }

    public CATALOG_GROUP_SYSTEM CATALOG_GROUP_SYSTEM
    {
        get
        {
            return this.cATALOG_GROUP_SYSTEMField;
        }
        set
        {
            this.cATALOG_GROUP_SYSTEMField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("FORMULA", IsNullable = false)]
    public FORMULA[] FORMULAS
    {
        get
        {
            return this.fORMULASField;
        }
        set
        {
            this.fORMULASField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("IPP_DEFINITION", IsNullable = false)]
    public IPP_DEFINITION[] IPP_DEFINITIONS
    {
        get
        {
            return this.iPP_DEFINITIONSField;
        }
        set
        {
            this.iPP_DEFINITIONSField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ARTICLE", typeof(T_NEW_CATALOGARTICLE))]
    [System.Xml.Serialization.XmlElementAttribute("ARTICLE_TO_CATALOGGROUP_MAP", typeof(T_NEW_CATALOGARTICLE_TO_CATALOGGROUP_MAP))]
    [System.Xml.Serialization.XmlElementAttribute("PRODUCT", typeof(T_NEW_CATALOGPRODUCT))]
    [System.Xml.Serialization.XmlElementAttribute("PRODUCT_TO_CATALOGGROUP_MAP", typeof(T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAP))]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string prev_version
    {
        get
        {
            return this.prev_versionField;
        }
        set
        {
            this.prev_versionField = value;
        }
    }
}
