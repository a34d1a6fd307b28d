namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
public class ORDERCHANGE
{
    private ORDERCHANGE_HEADER oRDERCHANGE_HEADERField;
    private ORDER_ITEM[] oRDERCHANGE_ITEM_LISTField;
    private ORDERCHANGE_SUMMARY oRDERCHANGE_SUMMARYField;
    private typeOPENTRANS_version versionField;

    public ORDERCHANGE_HEADER ORDERCHANGE_HEADER
    {
        get => oRDERCHANGE_HEADERField;
        set => oRDERCHANGE_HEADERField = value;
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("ORDER_ITEM", IsNullable = false)]
    public ORDER_ITEM[] ORDERCHANGE_ITEM_LIST
    {
        get => oRDERCHANGE_ITEM_LISTField;
        set => oRDERCHANGE_ITEM_LISTField = value;
    }

    public ORDERCHANGE_SUMMARY ORDERCHANGE_SUMMARY
    {
        get => oRDERCHANGE_SUMMARYField;
        set => oRDERCHANGE_SUMMARYField = value;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeOPENTRANS_version version
    {
        get => versionField;
        set => versionField = value;
    }
}
