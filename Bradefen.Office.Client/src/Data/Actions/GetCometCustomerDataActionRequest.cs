namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Request for the getComettCustomerData action at the bradefen.api.I3D.
    /// </summary>
    public class GetCometCustomerDataActionRequest
    {
        /// <summary>
        /// Id of the account to be assigned with the comet customer data.
        /// </summary>
        public int AccountId { get; set; }
    }
}
