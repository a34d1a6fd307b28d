namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
public class ORDERRESPONSE_HEADER
{
    private CONTROL_INFO cONTROL_INFOField;
    private ORDERRESPONSE_INFO oRDERRESPONSE_INFOField;

    public CONTROL_INFO CONTROL_INFO
    {
        get => cONTROL_INFOField;
        set => cONTROL_INFOField = value;
    }

    public ORDERRESPONSE_INFO ORDERRESPONSE_INFO
    {
        get => oRDERRESPONSE_INFOField;
        set => oRDERRESPONSE_INFOField = value;
    }
}
