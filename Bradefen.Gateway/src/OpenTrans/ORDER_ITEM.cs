namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
public class ORDER_ITEM
{
    private string lINE_ITEM_IDField;
    private PRODUCT_ID pRODUCT_IDField;
    private PRODUCT_FEATURES1 pRODUCT_FEATURESField;
    private PRODUCT_COMPONENT[] pRODUCT_COMPONENTSField;
    private decimal qUANTITYField;
    private dtPUNIT oRDER_UNITField;
    private PRODUCT_PRICE_FIX pRODUCT_PRICE_FIXField;
    private decimal pRICE_LINE_AMOUNTField;
    private bool pRICE_LINE_AMOUNTFieldSpecified;
    private object[] itemsField;
    private SOURCING_INFO sOURCING_INFOField;
    private CUSTOMER_ORDER_REFERENCE[] cUSTOMER_ORDER_REFERENCEField;
    private ACCOUNTING_INFO aCCOUNTING_INFOField;
    private SHIPMENT_PARTIES_REFERENCE sHIPMENT_PARTIES_REFERENCEField;
    private TRANSPORT tRANSPORTField;
    private INTERNATIONAL_RESTRICTIONS[] iNTERNATIONAL_RESTRICTIONSField;
    private SPECIAL_TREATMENT_CLASS[] sPECIAL_TREATMENT_CLASSField;
    private MIME1[] mIME_INFOField;
    private REMARKS1[] rEMARKSField;
    private udxITEM iTEM_UDXField;

    public string LINE_ITEM_ID
    {
        get => lINE_ITEM_IDField;
        set => lINE_ITEM_IDField = value;
    }

    public PRODUCT_ID PRODUCT_ID
    {
        get => pRODUCT_IDField;
        set => pRODUCT_IDField = value;
    }

    public PRODUCT_FEATURES1 PRODUCT_FEATURES
    {
        get => pRODUCT_FEATURESField;
        set => pRODUCT_FEATURESField = value;
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("PRODUCT_COMPONENT", IsNullable = false)]
    public PRODUCT_COMPONENT[] PRODUCT_COMPONENTS
    {
        get => pRODUCT_COMPONENTSField;
        set => pRODUCT_COMPONENTSField = value;
    }

    public decimal QUANTITY
    {
        get => qUANTITYField;
        set => qUANTITYField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
    public dtPUNIT ORDER_UNIT
    {
        get => oRDER_UNITField;
        set => oRDER_UNITField = value;
    }

    public PRODUCT_PRICE_FIX PRODUCT_PRICE_FIX
    {
        get => pRODUCT_PRICE_FIXField;
        set => pRODUCT_PRICE_FIXField = value;
    }

    public decimal PRICE_LINE_AMOUNT
    {
        get => pRICE_LINE_AMOUNTField;
        set => pRICE_LINE_AMOUNTField = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PRICE_LINE_AMOUNTSpecified
    {
        get => pRICE_LINE_AMOUNTFieldSpecified;
        set => pRICE_LINE_AMOUNTFieldSpecified = value;
    }

    [System.Xml.Serialization.XmlElementAttribute("DELIVERY_DATE", typeof(DELIVERY_DATE))]
    [System.Xml.Serialization.XmlElementAttribute("PARTIAL_DELIVERY_LIST", typeof(PARTIAL_DELIVERY_LIST))]
    [System.Xml.Serialization.XmlElementAttribute("PARTIAL_SHIPMENT_ALLOWED", typeof(string))]
    public object[] Items
    {
        get => itemsField;
        set => itemsField = value;
    }

    public SOURCING_INFO SOURCING_INFO
    {
        get => sOURCING_INFOField;
        set => sOURCING_INFOField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute("CUSTOMER_ORDER_REFERENCE")]
    public CUSTOMER_ORDER_REFERENCE[] CUSTOMER_ORDER_REFERENCE
    {
        get => cUSTOMER_ORDER_REFERENCEField;
        set => cUSTOMER_ORDER_REFERENCEField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
    public ACCOUNTING_INFO ACCOUNTING_INFO
    {
        get => aCCOUNTING_INFOField;
        set => aCCOUNTING_INFOField = value;
    }

    public SHIPMENT_PARTIES_REFERENCE SHIPMENT_PARTIES_REFERENCE
    {
        get => sHIPMENT_PARTIES_REFERENCEField;
        set => sHIPMENT_PARTIES_REFERENCEField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
    public TRANSPORT TRANSPORT
    {
        get => tRANSPORTField;
        set => tRANSPORTField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_RESTRICTIONS", Namespace = "http://www.bmecat.org/bmecat/2005")]
    public INTERNATIONAL_RESTRICTIONS[] INTERNATIONAL_RESTRICTIONS
    {
        get => iNTERNATIONAL_RESTRICTIONSField;
        set => iNTERNATIONAL_RESTRICTIONSField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute("SPECIAL_TREATMENT_CLASS", Namespace = "http://www.bmecat.org/bmecat/2005")]
    public SPECIAL_TREATMENT_CLASS[] SPECIAL_TREATMENT_CLASS
    {
        get => sPECIAL_TREATMENT_CLASSField;
        set => sPECIAL_TREATMENT_CLASSField = value;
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

    public udxITEM ITEM_UDX
    {
        get => iTEM_UDXField;
        set => iTEM_UDXField = value;
    }
}
