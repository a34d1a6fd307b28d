using dtCURRENCIES = Bradefen.Gateway.OpenTrans1_0.dtCURRENCIES;
namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
public class ORDERCHANGE_INFO
{
    private string oRDER_IDField;
    private string oRDERCHANGE_DATEField;
    private string oRDER_DATEField;
    private string[] aLT_CUSTOMER_ORDER_IDField;
    private string sUPPLIER_ORDER_IDField;
    private string oRDERCHANGE_SEQUENCE_IDField;
    private DELIVERY_DATE dELIVERY_DATEField;
    private LANGUAGE[] lANGUAGEField;
    private MIME_ROOT mIME_ROOTField;
    private PARTY1[] pARTIESField;
    private ORDER_PARTIES_REFERENCE oRDER_PARTIES_REFERENCEField;
    private DOCEXCHANGE_PARTIES_REFERENCE dOCEXCHANGE_PARTIES_REFERENCEField;
    private dtCURRENCIES cURRENCYField;
    private bool cURRENCYFieldSpecified;
    private PAYMENT pAYMENTField;
    private string tERMS_AND_CONDITIONSField;
    private string pARTIAL_SHIPMENT_ALLOWEDField;
    private MIME1[] mIME_INFOField;
    private REMARKS1[] rEMARKSField;
    private udxHEADER1 hEADER_UDXField;

    public string ORDER_ID
    {
        get => oRDER_IDField;
        set => oRDER_IDField = value;
    }

    public string ORDERCHANGE_DATE
    {
        get => oRDERCHANGE_DATEField;
        set => oRDERCHANGE_DATEField = value;
    }

    public string ORDER_DATE
    {
        get => oRDER_DATEField;
        set => oRDER_DATEField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute("ALT_CUSTOMER_ORDER_ID")]
    public string[] ALT_CUSTOMER_ORDER_ID
    {
        get => aLT_CUSTOMER_ORDER_IDField;
        set => aLT_CUSTOMER_ORDER_IDField = value;
    }

    public string SUPPLIER_ORDER_ID
    {
        get => sUPPLIER_ORDER_IDField;
        set => sUPPLIER_ORDER_IDField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string ORDERCHANGE_SEQUENCE_ID
    {
        get => oRDERCHANGE_SEQUENCE_IDField;
        set => oRDERCHANGE_SEQUENCE_IDField = value;
    }

    public DELIVERY_DATE DELIVERY_DATE
    {
        get => dELIVERY_DATEField;
        set => dELIVERY_DATEField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute("LANGUAGE", Namespace = "http://www.bmecat.org/bmecat/2005")]
    public LANGUAGE[] LANGUAGE
    {
        get => lANGUAGEField;
        set => lANGUAGEField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
    public MIME_ROOT MIME_ROOT
    {
        get => mIME_ROOTField;
        set => mIME_ROOTField = value;
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("PARTY", IsNullable = false)]
    public PARTY1[] PARTIES
    {
        get => pARTIESField;
        set => pARTIESField = value;
    }

    public ORDER_PARTIES_REFERENCE ORDER_PARTIES_REFERENCE
    {
        get => oRDER_PARTIES_REFERENCEField;
        set => oRDER_PARTIES_REFERENCEField = value;
    }

    public DOCEXCHANGE_PARTIES_REFERENCE DOCEXCHANGE_PARTIES_REFERENCE
    {
        get => dOCEXCHANGE_PARTIES_REFERENCEField;
        set => dOCEXCHANGE_PARTIES_REFERENCEField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
    public dtCURRENCIES CURRENCY
    {
        get => cURRENCYField;
        set => cURRENCYField = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CURRENCYSpecified
    {
        get => cURRENCYFieldSpecified;
        set => cURRENCYFieldSpecified = value;
    }

    public PAYMENT PAYMENT
    {
        get => pAYMENTField;
        set => pAYMENTField = value;
    }

    public string TERMS_AND_CONDITIONS
    {
        get => tERMS_AND_CONDITIONSField;
        set => tERMS_AND_CONDITIONSField = value;
    }

    public string PARTIAL_SHIPMENT_ALLOWED
    {
        get => pARTIAL_SHIPMENT_ALLOWEDField;
        set => pARTIAL_SHIPMENT_ALLOWEDField = value;
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable = false)]
    public MIME1[] MIME_INFO
    {
        get => mIME_INFOField;
        set => mIME_INFOField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute("REMARKS")]
    public REMARKS1[] REMARKS
    {
        get => rEMARKSField;
        set => rEMARKSField = value;
    }

    public udxHEADER1 HEADER_UDX
    {
        get => hEADER_UDXField;
        set => hEADER_UDXField = value;
    }
}
