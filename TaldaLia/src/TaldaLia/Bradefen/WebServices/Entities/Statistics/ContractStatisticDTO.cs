/*
 * Carries one flat row of contract statistics across the web service boundary. A row holds a
 * customer's number and name, a branch name, a contract kind's name, short sign and count, and up
 * to six adviser names. Every property is a data member with no explicit name, so
 * DataContractSerializer writes it under its property name, and renaming one changes the wire
 * format for every client.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Statistics
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ContractStatisticDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerNumber
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractKindName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractKindShortSign
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContractKindCount
        {
            get;
            set;
        }

        /// <summary>
        /// Advisers are held in six fixed slots rather than a collection, so a row carries at most
        /// six names and unused slots stay null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adviser1Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adviser2Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adviser3Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adviser4Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adviser5Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adviser6Name
        {
            get;
            set;
        }
    }
}
