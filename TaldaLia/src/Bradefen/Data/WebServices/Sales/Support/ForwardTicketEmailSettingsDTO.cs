/*
 * Serialized mail settings for forwarding a ticket, kept as parallel internal and external sets.
 * Each set has a subject, a body, To, Cc and Bcc lists, and attachments, and each list is null
 * until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Mail;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract]
    public class ForwardTicketEmailSettingsDTO
    {
        [DataMember]
        public string InternalSubject
        {
            get;
            set;
        }

        /// <summary>
        /// Marked Obsolete, so code that reads or writes it gets a compiler warning. It is still a
        /// DataMember and is still serialized, and InternalBodyRTF is the member without the mark.
        /// </summary>
        [DataMember]
        [Obsolete]
        public MailBodyDTO InternalBody
        {
            get;
            set;
        }

        [DataMember]
        public MailBodyDTO InternalBodyRTF
        {
            get;
            set;
        }

        [DataMember]
        public List<string> InternalTos
        {
            get;
            set;
        }

        [DataMember]
        public List<string> InternalCcs
        {
            get;
            set;
        }

        [DataMember]
        public List<string> InternalBccs
        {
            get;
            set;
        }

		[DataMember]
		public string ExternalSubject
		{
			get;
			set;
		}

		/// <summary>
		/// Behaves like InternalBody: code that uses it gets a warning, but it is still sent on the
		/// wire.
		/// </summary>
		[DataMember]
		[Obsolete]
		public MailBodyDTO ExternalBody
		{
			get;
			set;
		}

		[DataMember]
		public MailBodyDTO ExternalBodyRTF
		{
			get;
			set;
		}

		[DataMember]
		public List<string> ExternalTos
		{
			get;
			set;
		}

		[DataMember]
		public List<string> ExternalCcs
		{
			get;
			set;
		}

		[DataMember]
		public List<string> ExternalBccs
		{
			get;
			set;
		}

		[DataMember]
		public List<MailAttachmentDTO> ExternalAttachments { get; set; }

		[DataMember]
		public List<MailAttachmentDTO> InternalAttachments { get; set; }
	}
}
