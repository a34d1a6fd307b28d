/*
 * Describes one row of a customer overview: the customer name plus nullable values for status,
 * device count, installed and running system crawler counts, and four adviser ints.
 * CustomerOverviewResponseDTO returns these rows in its Result list.
 */
namespace Bradefen.Data.WebServices.CustomerArea
{
    using TaldaLia.Bradefen.WebServices.Entities;
    using System.Runtime.Serialization;

    [DataContract]
    public class CustomerOverviewDTO : BaseDTO
    {
        [DataMember]
        public virtual string CustomerName { get; set; }
        /// <summary>
        /// Every numeric member is nullable, so a value that is not set serializes as null rather
        /// than as zero.
        /// </summary>
        [DataMember]
        public virtual int? Status { get; set; }
        [DataMember]
        public virtual int? DeviceCount { get; set; }
        [DataMember]
        public virtual int? SystemCralwerInstalledCount { get; set; }
        [DataMember]
        public virtual int? SystemCralwerRunningCount { get; set; }
        [DataMember]
        public virtual int? Adviser1 { get; set; }
        [DataMember]
        public virtual int? Adviser2 { get; set; }
        [DataMember]
        public virtual int? Adviser3 { get; set; }
        [DataMember]
        public virtual int? Adviser4 { get; set; }
    }
}
