/*
 * Pairs an int ID with a display string.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class IntStringList
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// Returns Value, so list controls and string formatting show the text; a null Value makes
        /// this return null.
        /// </summary>
        public override string ToString() => this.Value;
    }
}
