namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
public class ORDERRESPONSE
{
    private ORDERRESPONSE_HEADER oRDERRESPONSE_HEADERField;
    private ORDERRESPONSE_ITEM[] oRDERRESPONSE_ITEM_LISTField;
    private ORDERRESPONSE_SUMMARY oRDERRESPONSE_SUMMARYField;
    private typeOPENTRANS_version versionField;

    public ORDERRESPONSE_HEADER ORDERRESPONSE_HEADER
    {
        get => oRDERRESPONSE_HEADERField;
        set => oRDERRESPONSE_HEADERField = value;
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("ORDERRESPONSE_ITEM", IsNullable = false)]
    public ORDERRESPONSE_ITEM[] ORDERRESPONSE_ITEM_LIST
    {
        get => oRDERRESPONSE_ITEM_LISTField;
        set => oRDERRESPONSE_ITEM_LISTField = value;
    }

    public ORDERRESPONSE_SUMMARY ORDERRESPONSE_SUMMARY
    {
        get => oRDERRESPONSE_SUMMARYField;
        set => oRDERRESPONSE_SUMMARYField = value;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeOPENTRANS_version version
    {
        get => versionField;
        set => versionField = value;
    }
}
