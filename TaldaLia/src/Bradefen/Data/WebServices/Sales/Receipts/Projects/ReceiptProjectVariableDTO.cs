using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Receipts.Projects
{
    /// <summary>
    /// Variable of a ReceiptProject
    /// </summary>
    public class ReceiptProjectVariableDTO : BaseDTO
    {
        /// <summary>
        /// Name of the variable
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Text description what the variable does
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Value of the variable as string
        /// </summary>
        public string StringValue { get; set; }

        /// <summary>
        /// Value of the variable as bytes (can be used to store any other data type that has no projection yet)
        /// </summary>
        public byte[] BytesValue { get; set; }
    }
}
