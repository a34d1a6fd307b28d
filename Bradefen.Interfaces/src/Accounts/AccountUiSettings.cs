/*
 * Serializes a flat set of permission flags as one data contract. Regions group the flags into
 * contact, customer, material management, order processing contract, CRM mailing and informational
 * window sections. The supplier, address language and bank account flags sit outside any region.
 * Every property is a plain bool with DataMember, so a flag that is never assigned stays false and
 * is sent as false. Nothing here reads or combines the flags.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts
{
	// Transferklasse für die Rechte für die Buchhaltungsfenster
	[DataContract]
	public class AccountUiSettings
	{
		#region #ContactRights
		[DataMember]
		public bool HasCrmDetailStatisticRights { get; set; }
		[DataMember]
		public bool HasCrmArticleRights { get; set; }
		[DataMember]
		public bool HasDeleteContactRights { get; set; }
		[DataMember]
		public bool HasUnlockCustomerRights { get; set; }
		[DataMember]
		public bool HasEditCustomerRights { get; set; }
		[DataMember]
		public bool HasEditContactPartnerRights { get; set; }
		[DataMember]
		public bool HasCreateCustomerRights { get; set; }
		[DataMember]
		public bool HasCreateContactPartnerRights { get; set; }
		[DataMember]
		public bool HasCreateCustomerAddressRights { get; set; }

		[DataMember]
		public bool HasExportCustomerRights { get; set; }
		[DataMember]
		public bool HasDeleteCustomerRights { get; set; }
		[DataMember]
		public bool HasLockCustomerRights { get; set; }
		[DataMember]
		public bool HasEditCustomerKindRights { get; set; }
		/// <summary>
		/// This flag is independent of HasEditCustomerKindRights; both are separate booleans, so
		/// any combination of the two can be sent.
		/// </summary>
		[DataMember]
		public bool HasEditCustomerKindRightsCreateOnly { get; set; }
		[DataMember]
		public bool HasEditAdvisorRights { get; set; }
		[DataMember]
		public bool HasEditAdvisor1Rights { get; set; }
		[DataMember]
		public bool HasEditAdvisor2Rights { get; set; }
		/// <summary>
		/// Separate from HasExportCustomerRights above; setting one does not set the other.
		/// </summary>
		[DataMember]
		public bool HasExportCustomerSearchToExcelRights { get; set; }
        [DataMember]
        public bool HasCustomerInstructionAccepted { get; set; }
        #endregion

        #region #CustomerRights
        [DataMember]
		public bool HasIgnoreDunningBlockingForReceiptsRights { get; set; }
		[DataMember]
		public bool HasEditLocationRights { get; set; }
		[DataMember]
		public bool HasEditLocationRightsCreateOnly { get; set; }
		[DataMember]
		public bool HasShowCustomerOposRights { get; set; }
		[DataMember]
		public bool HasShowCalculationCustomerRights { get; set; }
		[DataMember]
		public bool HasShowCustomerFinanceRights { get; set; }
		[DataMember]
		public bool HasEditCustomerLimitRights { get; set; }
		/// <summary>
		/// With no Name given on DataMember, the property name, including its capitalization, is
		/// the serialized member name, so renaming it changes the contract.
		/// </summary>
		[DataMember]
		public bool HasEditSupplierLImitRights { get; set; }
		[DataMember]
		public bool HasEditCustomerAttachmentsReceiverRights { get; set; }

		[DataMember]
		public bool HasShowOnlyOwnRights { get; set; }

		#endregion
		#region #AcsMaterialManagement
		[DataMember]
		public bool HasRightToResetWasExportedFlag { get; set; }
		[DataMember]
		public bool HasLicenseManagementRights { get; set; }
		[DataMember]
		public bool HasCustomDevicesRights { get; set; }
		#endregion

		#region #OrderProcessingContractUi
		[DataMember]
		public bool HasOrderProcessingContractManagementRight { get; set; }
		[DataMember]
		public bool HasDeleteOrderProcessingContractRight { get; set; }
		#endregion

		#region #CrmMailing
		[DataMember]
		public bool HasCustomerCrmRight { get; set; }
		[DataMember]
		public bool HasResetExportCustomerRight { get; set; }


		[DataMember]
		public bool HasAddDocumentRight { get; set; }

		[DataMember]
		public bool HasRenameDocumentRight { get; set; }

		[DataMember]
		public bool HasDeleteDocumentRight { get; set; }

		[DataMember]
		public bool HasReadDocumentRight { get; set; }

		[DataMember]
		public bool HasAddDirectoryRight { get; set; }

		[DataMember]
		public bool HasRenameDirectoryRight { get; set; }

		[DataMember]
		public bool HasDeleteDirectoryRight { get; set; }
        #endregion

        /// <summary>
        /// Regions have no effect on serialization; these flags outside any region are sent like
        /// all the others.
        /// </summary>
        [DataMember]
        public bool HasCreateSupplierRight { get; set; }
        [DataMember]
        public bool HasEditSupplierRight { get; set; }
        [DataMember]
        public bool HasCreateSupplierContactPersonRight { get; set; }
        [DataMember]
        public bool HasEditSupplierContactPersonRight { get; set; }

		#region #InformationalWindow
		[DataMember]
		public bool HasEditCustomerInfoRights { get; set; }
        #endregion

        [DataMember]
        public bool HasEditCustomerAddressLanguageRights { get; set; }

        [DataMember]
        public bool HasCreateCustomerBankAccountRights { get; set; }

        [DataMember]
        public bool HasEditCustomerBankAccountRights { get; set; }

	}
}
