using Bradefen.Interfaces.CustomerArea;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Has no [DataContract], so all public read/write properties are serialized.
    /// </summary>
    public class StoreAutomatedBillingLogRequest
    {
        public int InvoiceI3D { get; set; }

        public string ReportName { get; set; }
        
        public string Description { get; set; } 
        
        public AssetSendType SendType { get; set; }
    }

    /// <summary>
    /// Status accepts any int; no range check happens in this type.
    /// </summary>
    public class StoreAutomatedBillingResultRequest
    {
        public int ContractID { get; set; }

        public int InvoiceID { get; set; }

        /// <summary>
        /// Need the extra int field for status instead of enum, because plugin is not compatible with enum!
        /// </summary>
        public int Status { get; set; }

        public string Result { get; set; }

        public string Comment { get; set; }
    }
}
