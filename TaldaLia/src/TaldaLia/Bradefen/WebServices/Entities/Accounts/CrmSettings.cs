using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    /// <summary>
    /// Data transport object for CrmSettings values
    /// </summary>
    [DataContract()]
    public class CrmSettings
    {
        #region Properties

        /// <summary>
        /// Property: Microsoft maps key
        /// </summary>
        [DataMember()]
		public string BingKey { get; set; }
        /// <summary>
        /// Property: state of account management
        /// </summary>
        [DataMember()]
		public Nullable<bool> IsAccountManagementActive { get; set; }
        /// <summary>
        /// Property: Can contact person department be customized
        /// </summary>
        [DataMember()]
		public bool CanEnterCustomContactPersonDepartment { get; set; }
        /// <summary>
        /// Property: Is value from bookkeeping export is done in account view visible
        /// </summary>
        [DataMember()]
		public bool ShowIfBookKeepingExportIsDone { get; set; }
        /// <summary>
        /// Property: Should we notify for new customer
        /// </summary>
        [DataMember()]
		public bool NotifyForNewCustomer { get; set; }
        /// <summary>
        /// Property: Mail adress for new customer notification
        /// </summary>
        [DataMember()]
		public string MailForNotificationNewCustomer { get; set; }
		/// <summary>
		/// Property: Notification mail for communication
		/// </summary>
		[DataMember()]
		public string NotificationMail { get; set; }
        /// <summary>
        /// Property: A list of email addresses that should be notified about errors.
        /// </summary>
        [DataMember()]
        public List<string> ErrorProtocolNotificationMail { get; set; }
        /// <summary>
        /// Property: What kind of deliver option should be used for direct deliveries
        /// </summary>
        [DataMember()]
        public DeliveryOption DirectDeliveryOption { get; set; }
        /// <summary>
        /// Property: Does adviser 1 havet o be filled in an account
        /// </summary>
        [DataMember()]
        public bool RequiredAdviser1 { get; set; }
        /// <summary>
        /// Property: Does adviser 2 havet o be filled in an account
        /// </summary>
        [DataMember()]
        public bool RequiredAdviser2 { get; set; }
        /// <summary>
        /// Property: Does adviser 3 have to be filled in an account
        /// </summary>
        [DataMember()]
        public bool RequiredAdviser3 { get; set; }
        /// <summary>
        /// Property: Does adviser 4 havet o be filled in an account
        /// </summary>
        [DataMember()]
        public bool RequiredAdviser4 { get; set; }
        /// <summary>
        /// Property: Required EMail for account
        /// </summary>
        [DataMember()]
		public bool RequiredCustomerMail { get; set; }
        /// <summary>
        /// Property: Required order number for new accounts
        /// </summary>
        [DataMember()]
        public bool RequiredOrderNumber { get; set; }
        /// <summary>
        /// Property: Required classification for new accounts
        /// </summary>
        [DataMember()]
        public bool RequiredClassification { get; set; }
        /// <summary>
        /// Property: Required bookkeeping number for new accounts
        /// </summary>
        [DataMember()]
        public bool RequiredBookKeepingNumber { get; set; }
        /// <summary>
        /// Property: Required bookkeeping collection number for new accounts
        /// </summary>
        [DataMember()]
        public bool RequiredBookKeepingCollectionNumber { get; set; }
        /// <summary>
        /// Property: Required sales area for new accounts
        /// </summary>
        [DataMember()]
        public bool RequiredSalesArea { get; set; }
        /// <summary>
        /// Property: Required origin for new accounts
        /// </summary>
        [DataMember()]
        public bool RequiredOrigin { get; set; }
        /// <summary>
        /// Property: Required payment condition for new accounts
        /// </summary>
        [DataMember()]
        public bool RequiredPaymentCondition { get; set; }
        /// <summary>
        /// Property: Required business for new accounts
        /// </summary>
        [DataMember()]
        public bool RequiredBusiness { get; set; }
        /// <summary>
        /// Property: Rename sales area for new accounts
        /// </summary>
        [DataMember()]
        public string RenamedSalesArea { get; set; }
        /// <summary>
        /// Property: Rename origin for new accounts
        /// </summary>
        [DataMember()]
        public string RenamedOrigin { get; set; }
        /// <summary>
        /// Property: Required salutation for new contact person
        /// </summary>
        [DataMember()]
        public bool RequiredSalutation { get; set; }
        /// <summary>
        /// Property: Required last name for new contact person
        /// </summary>
        [DataMember()]
        public bool RequiredLastName { get; set; }
        /// <summary>
        /// Property: Required first name for new contact person
        /// </summary>
        [DataMember()]
        public bool RequiredFirstName { get; set; }
        /// <summary>
        /// Property: Required mail for new contact person
        /// </summary>
        [DataMember()]
        public bool RequiredMailContactPerson { get; set; }
        /// <summary>
        /// Property: Is user defined field1 active for customers
        /// </summary>
        [DataMember()]
        public bool CustomerText1Active { get; set; }
        /// <summary>
        /// Property: Caption of userdefined field1 for customers
        /// </summary>
        [DataMember()]
        public string CustomerText1 { get; set; }
        /// <summary>
        /// Property: Required userdefined field1 for customers
        /// </summary>
        [DataMember()]
        public bool RequiredCustomerText1 { get; set; }
        /// <summary>
        /// Property: Is userdefined field1 active for contact persons
        /// </summary>
        [DataMember()]
        public bool ContactPersonText1Active { get; set; }
        /// <summary>
        /// Property: Caption of userdefined field1 for contact persons
        /// </summary>
        [DataMember()]
        public string ContactPersonText1 { get; set; }
        /// <summary>
        /// Property: Is userdefined field2 active for contact persons
        /// </summary>
        [DataMember()]
        public bool ContactPersonText2Active { get; set; }
        /// <summary>
        /// Property: Caption of userdefined field2 for contact persons
        /// </summary>
        [DataMember()]
        public string ContactPersonText2 { get; set; }
        /// <summary>
        /// Property: Is userdefined date1 active for accounts
        /// </summary>
        [DataMember()]
        public bool VariableDate1Active { get; set; }
        /// <summary>
        /// Property: Caption of userdefined date1 for accounts
        /// </summary>
        [DataMember()]
        public string VariableDate1Label { get; set; }
        /// <summary>
        /// Property: Is userdefined dat2 active for accounts
        /// </summary>
        [DataMember()]
        public bool VariableDate2Active { get; set; }
        /// <summary>
        /// Property: Caption of userdefined date2 for accounts
        /// </summary>
        [DataMember()]
        public string VariableDate2Label { get; set; }
        /// <summary>
        /// Property: Is control visible
        /// </summary>
        [DataMember()]
        public bool SalesControllingVisible { get; set; }
        /// <summary>
        /// Property: Control caption
        /// </summary>
        [DataMember()]
        public string SalesControllingText { get; set; }
        /// <summary>
        /// Property: Required Control
        /// </summary>

         [DataMember()]
        public bool RequiredSalesControlling { get; set; }
        /// <summary>
        /// Property: Adviser 1 Text
        /// </summary>
        [DataMember()]
        public string Adviser1Text { get; set; }
        /// <summary>
        /// Property: Adviste1 short sign
        /// </summary>
        [DataMember()]
        public string Adviser1ShortSign { get; set; }
        /// <summary>
        /// Property: Adviser 2 Text
        /// </summary>
        [DataMember()]
        public string Adviser2Text { get; set; }
        /// <summary>
        /// Property: Adviste2 short sign
        /// </summary>
        [DataMember()]
        public string Adviser2ShortSign { get; set; }
        /// <summary>
        /// Property: Adviser 3 Text
        /// </summary>
        [DataMember()]
        public string Adviser3Text { get; set; }
        /// <summary>
        /// Property: Adviser 4 Text
        /// </summary>
        [DataMember()]
        public string Adviser4Text { get; set; }
        /// <summary>
        /// Property: Adviser 5 Text
        /// </summary>
        [DataMember()]
        public string Adviser5Text { get; set; }
        /// <summary>
        /// Property: Adviser 5 active
        /// true => visible, false => invisible
        /// </summary>
        [DataMember()]
        public bool Adviser5Active { get; set; }
        /// <summary>
        /// Property: Adviser 6 Text
        /// </summary>
        [DataMember()]
        public string Adviser6Text { get; set; }
        /// <summary>
        /// Property: Adviser 6 active
        /// true => visible, false => invisible
        /// </summary>
        [DataMember()]
        public bool Adviser6Active { get; set; }
        /// <summary>
        /// Property: Automatically assigned mailing 1 active?
        /// </summary>
        [DataMember()]
        public bool PreAssignedMailing1 { get; set; }
        /// <summary>
        /// Property: Automatically assigned mailing 2 active?
        /// </summary>
        [DataMember()]
        public bool PreAssignedMailing2 { get; set; }
        /// <summary>
        /// Property: Is contact person department mandatory
        /// </summary>
        [DataMember()]
		public bool IsContactDepartmentMandatory { get; set; }
        /// <summary>
        /// Property: Is count server required
        /// </summary>
        [DataMember()]
        public bool CountServerRequired { get; set; }
        /// <summary>
        /// Property: Is count server visible
        /// </summary>
        [DataMember()]
        public bool CountServerActive { get; set; }
        /// <summary>
        /// Property: Label for count server field
        /// </summary>
        [DataMember()]
        public string CountServerLabel { get; set; }
        /// <summary>
        /// Property: Is count pc required
        /// </summary>
        [DataMember()]
        public bool CountPcRequired { get; set; }
        /// <summary>
        /// Property: Is count PC visible
        /// </summary>
        [DataMember()]
        public bool CountPcActive { get; set; }
        /// <summary>
        /// Property: Label of count PC field
        /// </summary>
        [DataMember()]
        public string CountPcLabel { get; set; }
        /// <summary>
        /// Property: Required server manufacturor
        /// </summary>
        [DataMember()]
        public bool ServerManufacturorRequired { get; set; }
        /// <summary>
        /// Property: Is server manufacturor visible
        /// </summary>
        [DataMember()]
        public bool ServerManufacturorActive { get; set; }
        /// <summary>
        /// Property: Label of server manufacturor
        /// </summary>
        [DataMember()]
        public string ServerManufacturorLabel { get; set; }
        /// <summary>
        /// Property: Required PC manufacturor
        /// </summary>
        [DataMember()]
        public bool PcManufacturorRequired { get; set; }
        /// <summary>
        /// Property: Is PC manufacturor visible
        /// </summary>
        [DataMember()]
        public bool PcManufacturorActive { get; set; }
        /// <summary>
        /// Property: Label of PC manufacturor
        /// </summary>
        [DataMember()]
        public string PcManufacturorLabel { get; set; }
        /// <summary>
        /// Property: Required printer manufacturor
        /// </summary>
        [DataMember()]
        public bool PrinterManufacturorRequired { get; set; }
        /// <summary>
        /// Property: Is printer manufacturor visible
        /// </summary>
        [DataMember()]
        public bool PrinterManufacturorActive { get; set; }
        /// <summary>
        /// Property: Label of printer manufacturor
        /// </summary>
        [DataMember()]
        public string PrinterManufacturorLabel { get; set; }
        /// <summary>
        /// Property: Required bought by thus far
        /// </summary>
        [DataMember()]
        public bool BoughtByThusFarRequired { get; set; }
        /// <summary>
        /// Property: Is bought by thus far visible
        /// </summary>
        [DataMember()]
        public bool BoughtByThusFarActive { get; set; }
        /// <summary>
        /// Property: Label of bought by thus far
        /// </summary>
        [DataMember()]
        public string BoughtByThusFarLabel { get; set; }
        /// <summary>
        /// Property: Label for special customer column
        /// </summary>
        [DataMember()]
        public string SpecialCustomerLabel { get; set; }
        /// <summary>
        ///  Property: Is user defined field1 active on salesReceipts
        /// </summary>
        [DataMember()]
        public bool CrmText1Active { get; set; }
        /// <summary>
        /// Property: Caption for userdefined text1 for sales receipts label
        /// </summary>
        [DataMember()]
        public string CrmText1Label { get; set; }
        /// <summary>
        ///  Property: Is user defined field2 active on salesReceipts
        /// </summary>
        [DataMember()]
        public bool CrmText2Active { get; set; }
        /// <summary>
        /// Property: Caption for userdefined text2 for sales receipts label
        /// </summary>
        [DataMember()]
        public string CrmText2Label { get; set; }
        /// <summary>
        ///  Property: Is user defined field3 active on salesReceipts
        /// </summary>
        [DataMember()]
        public bool CrmText3Active { get; set; }
        /// <summary>
        /// Property: Caption for userdefined text3 for sales receipts label
        /// </summary>
        [DataMember()]
        public string CrmText3Label { get; set; }
        /// <summary>
        ///  Property: Is user defined field4 active on salesReceipts
        /// </summary>
        [DataMember()]
        public bool CrmText4Active { get; set; }
        /// <summary>
        /// Property: Caption for userdefined text4 for sales receipts label
        /// </summary>
        [DataMember()]
        public string CrmText4Label { get; set; }
        /// <summary>
        ///  Property: Is user defined field5 active on salesReceipts
        /// </summary>
        [DataMember()]
        public bool CrmText5Active { get; set; }
        /// <summary>
        /// Property: Caption for userdefined text5 for sales receipts label
        /// </summary>
        [DataMember()]
        public string CrmText5Label { get; set; }
        /// <summary>
        ///  Property: Is user defined field6 active on salesReceipts
        /// </summary>
        [DataMember()]
        public bool CrmText6Active { get; set; }
        /// <summary>
        /// Property: Caption for userdefined text6 for sales receipts label
        /// </summary>
        [DataMember()]
        public string CrmText6Label { get; set; }
        /// <summary>
        /// Property: Should we show the companygroup of the customer in receiptslist
        /// </summary>
        [DataMember()]
        public bool ShowCompanyGroupForCustomerInReceiptList { get; set; }
        /// <summary>
        /// Property: Should we warn if weekend is delivered in a offer, order, deliverylist or invoice
        /// </summary>
        [DataMember()]
        public bool IsWeekendDeploymentWarning { get; set; }
        /// <summary>
        /// Property: Should the tax number be mandatory to create a credit
        /// </summary>
        [DataMember()]
        public bool IsTaxNumberForCreditCreationMandatory { get; set; }
        /// <summary>
        /// Property: Indicates whether the field VATNumber for EU member states is mandatory
        /// </summary>
        [DataMember()]
        public bool IsVATNumberForEUMemberStatedsMandatory { get; set; }
		/// <summary>
		/// Property: Indicates if debitor number is equal to customer number
		/// </summary>
		[DataMember()]
		public bool AccountsBookKeepingNumberEqualsCustomerNumber { get; set; }
		/// <summary>
		///Property: Indicates the prefix for debitor booking number
		/// </summary>
		[DataMember()]
		public string AccountsBookKeepingNumberPrefix { get; set; }
        /// <summary>
        /// Gets or sets a value whether the account classification should be shown to the customer
        /// </summary>
        [DataMember()]
        public bool ShowRatingToCustomer { get; set; }
        /// <summary>
        /// Gets or sets a value whether the number of open customer assets should be shown in the header of the account module
        /// </summary>
        [DataMember()]
        public bool ShowNumberOfOpenCustomerAssets { get; set; }
        /// <summary>
        /// Gets or sets whether the password field should be invisible in the hotline module
        /// </summary>
        [DataMember()]
        public bool NoPasswordRequestAtHotlineModule { get; set; }
        /// <summary>
        /// Gets or sets a value whether information in hotline module are editable
        /// </summary>
        [DataMember()]
        public bool IsHotlineModuleEditable { get; set; }
        /// <summary>
        /// Gets or sets a value whether the comment of the customer is shown in a popup when opening the customer
        /// </summary>
        [DataMember()]
        public bool ShowAccountCommentWhenOpeningAccount { get; set; }
        /// <summary>
        /// Gets or sets a value whether the default 1 sales price should, always be used for a new customer
        /// </summary>
        [DataMember()]
        public bool UseDefaultSalesPrice { get; set; }
        /// <summary>
        /// Gets or sets the default sales price for new customers
        /// </summary>
        [DataMember()]
        public int? DefaultSalesPrice { get; set; }
        /// <summary>
        /// Gets or sets whether account contact data should be used for new receipts
        /// </summary>
        [DataMember()]
        public bool UseContactPersonDataForNewReceipts { get; set; }
        /// <summary>
        /// Gets or sets whether creditor number is equal to supplier number.
        /// </summary>
        [DataMember()]
        public bool AccountsBookKeepingNumberEqualsSupplierNumber { get; set; }
        /// <summary>
        /// Gets or sets the prefix for bookkeeping number
        /// </summary>
        [DataMember]
        public string AccountsBookKeepingNumberSupplierPrefix { get; set; }
        /// <summary>
        /// Gets or sets whether an interest is mandatory to create an account
        /// </summary>
        [DataMember]
        public bool MandatoryInterest { get; set; }
        /// <summary>
        /// Gets or sets whether an product is mandatory to create an account
        /// </summary>
        [DataMember]
        public bool MandatoryProduct { get; set; }
        /// <summary>
        /// Gets or sets whether an business line is mandatory to create an account
        /// </summary>
        [DataMember]
        public bool MandatoryBusinessLines { get; set; }
        #endregion
    }
}
