namespace Bradefen.Gateway.OpenTrans;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
public class ORDERCHANGE_SUMMARY
{
    private string tOTAL_ITEM_NUMField;
    private decimal tOTAL_AMOUNTField;
    private bool tOTAL_AMOUNTFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string TOTAL_ITEM_NUM
    {
        get => tOTAL_ITEM_NUMField;
        set => tOTAL_ITEM_NUMField = value;
    }

    public decimal TOTAL_AMOUNT
    {
        get => tOTAL_AMOUNTField;
        set => tOTAL_AMOUNTField = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TOTAL_AMOUNTSpecified
    {
        get => tOTAL_AMOUNTFieldSpecified;
        set => tOTAL_AMOUNTFieldSpecified = value;
    }
}
