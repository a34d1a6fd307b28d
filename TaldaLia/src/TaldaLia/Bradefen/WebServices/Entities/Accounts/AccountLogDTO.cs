/*
 * Carries one account log entry: which account and employee it concerns, when it was created, a
 * message with old and new values, and an optional reference to another object by number and kind.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class AccountLogDTO : BaseDTO
    {
        [DataMember]
        public int AccountI3D { get; set; }
        [DataMember]
        public int EmployeeI3D { get; set; }
        [DataMember]
        public string EmployeeShortSign { get; set; }
        /// <summary>
        /// Not nullable, so an entry that was never given a date serializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string OldValue { get; set; }
        [DataMember]
        public string NewValue { get; set; }
        /// <summary>
        /// The reference number and its kind are both nullable and are meant to be read as a pair;
        /// an entry can carry neither.
        /// </summary>
        [DataMember]
        public int? ReferenceObjectI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric? ReferenceObjectKind { get; set; }
    }
}
