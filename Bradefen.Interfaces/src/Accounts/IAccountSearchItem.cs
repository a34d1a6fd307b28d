/*
 * Describes one row of an account search result, flattened so a single object carries the account,
 * an address and address contact, up to six advisers, classification, sales area, origin and
 * company group, mostly as an optional I3D value beside its display text. It extends IBaseEntity
 * and has no behaviour, only settable properties.
 */
using Bradefen.Common;
using Bradefen.Interfaces.Administration.Documents.Dsgvo;
using System;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Accounts
{
    public interface IAccountSearchItem : IBaseEntity
    {
        AccountType AccountType { get; set; }
        /// <summary>
        /// A list of captions sits beside the single AccountType value, so a row can show several
        /// captions while AccountType holds one.
        /// </summary>
        List<string> AccountTypeCaptions { get; set; }

        #region AccountInfo

        /// <summary>
        /// AccountNumber is required while the customer and supplier numbers are nullable, so a row
        /// may carry either, both or neither.
        /// </summary>
        int AccountNumber { get; set; }
        int? CustomerNumber { get; set; }
        int? SupplierNumber { get; set; }
        int? ClassificationI3D { get; set; }
        string ClassificationCaption { get; set; }
        int? SalesControllingI3D { get; set; }
        string SalesControllingCaption { get; set; }
        bool IsActive { get; set; }
        bool IsLocked { get; set; }
        string AccountMatchcode { get; set; }
        string AccountName { get; set; }

        string AccountPhone { get; set; }
        string AccountFax { get; set; }
        string AccountEMail { get; set; }
        string AccountWebsite { get; set; }

        #endregion

        #region AccountAdvisers
        /// <summary>
        /// Six fixed adviser slots, each an optional I3D with name and e-mail; adding a seventh
        /// means new members here and in every implementer.
        /// </summary>
        int? Adviser1I3D { get; set; }
        string Adviser1FullName { get; set; }
        string Adviser1EMail { get; set; }

        int? Adviser2I3D { get; set; }
        string Adviser2FullName { get; set; }
        string Adviser2EMail { get; set; }

        int? Adviser3I3D { get; set;}
        string Adviser3FullName { get; set; }
        string Adviser3EMail { get; set; }

        int? Adviser4I3D { get; set; }
        string Adviser4FullName { get; set; }
        string Adviser4EMail { get; set; }

        int? Adviser5I3D { get; set; }
        string Adviser5FullName { get; set; }
        string Adviser5EMail { get; set; }

        int? Adviser6I3D { get; set; }
        string Adviser6FullName { get; set; }
        string Adviser6EMail { get; set; }
        #endregion AccountAdvisers

        #region AccountKinds

        /// <summary>
        /// Same five account-kind flags as IAccountCustomer.
        /// </summary>
        bool IsAccountKind1 { get; set; }
        bool IsAccountKind2 { get; set; }
        bool IsAccountKind3 { get; set; }
        bool IsAccountKind4 { get; set; }
        bool IsAccountKind5 { get; set; }

        #endregion AccountKinds

        #region AccountDepartment

        int? RootDirectoryI3D { get; set; }

        #endregion AccountDepartment

        #region AccountOrigin

        int? AccountOriginI3D { get; set; }
        string AccountOriginName { get; set; }

        #endregion AccountOrigin

        #region Address

        /// <summary>
        /// Address I3D values are nullable, so a row without an address keeps them null;
        /// old-reference I3D values sit beside the current ones.
        /// </summary>
        int? AddressI3D { get; set; }
        int? AddressOldReferenceI3D { get; set; }
        bool IsDefaultAddress { get; set; }
        string AddressDepartment { get; set; }
        string AddressStreet { get; set; }
        string AddressZip { get; set; }
        string AddressCity { get; set; }
        bool IsAddressPostboxActive { get; set; }
        string AddressPostbox { get; set; }
        /// <summary>
        /// Four independent print flags; nothing here prevents conflicting combinations.
        /// </summary>
        bool PrintName { get; set; }
        bool PrintDepartmentAddressContact { get; set; }
        bool PrintDepartment { get; set; }
        bool PrintAddressContact { get; set; }

        int? AddressCountryI3D { get; set; }
        string AddressCountryName { get; set; }
        #endregion Address

        #region AddressContact        
        int? AddressContactI3D { get; set; }
        int? AddressContactOldReferenceI3D { get; set; }
        bool IsDefaultAddressContact { get; set; }
        int? AddressContactTitleI3D { get; set; }
        string AddressContactTitle { get; set; }
        string AddressContactLetterSalutation { get; set; }
        string AddressContactFirstname { get; set; }
        string AddressContactLastname { get; set; }
        string AddressContactDepartment { get; set; }
        /// <summary>
        /// Each of the two e-mail addresses has a Mailing flag with the same number.
        /// </summary>
        string AddressContactEMail1 { get; set; }
        bool AddressContactMailing1 { get; set; }
        string AddressContactEMail2 { get; set; }
        bool AddressContactMailing2 { get; set; }
        string AddressContactPhone1 { get; set; }
        string AddressContactPhone2 { get; set; }
        string AddressContactPhone3 { get; set; }
        string AddressContactPhone4 { get; set; }
        string AddressContactPhone5 { get; set; }
        string AddressContactFax1 { get; set; }
        string AddressContactFax2 { get; set; }
        bool HasRemoteConnections { get; set; }

        #endregion AddressContact

        #region SalesArea

        int? SalesAreaI3D { get; set; }
        string SalesAreaCaption { get; set; }

        #endregion SalesArea

        string FreeText01 { get; set; }

        /// <summary>
        /// GeoInfo comes from Bradefen.Common.
        /// </summary>
        GeoInfo GeoInfo { get; set; }

        /// <summary>
        /// Customer created and changed dates are separate from the row's own ChangedDate.
        /// </summary>
        DateTime? CustomerCreatedDate { get; set; }

        DateTime? CustomerChangedDate { get; set; }

        DateTime? ChangedDate { get; set; }

        int? CompanyGroupI3D { get; set; }

        string CompanyGroupName { get; set; }

        string BookKeepingNumber { get; set; }

        /// <summary>
        /// Nullable, so "no contract" is distinct from Created, which is the enum's implicit value
        /// 0.
        /// </summary>
        OrderProcessingContractState? AccountOrderProcessingContractState { get; set; }
        /// <summary>
        /// These active flags are independent of the account's IsActive flag, so a row can show an
        /// active account with an inactive address.
        /// </summary>
        bool AddressIsActive { get; set; }
        bool AddressContactIsActive { get; set; }

        /// <summary>
        /// The ItScope and Egis numbers also appear on IAccountSupplier.
        /// </summary>
        string OwnCustomerNumberSupplier { get; set; }

        string ItScopeSupplierNumber { get; set; }

        string EgisSupplierNumber { get; set; }

        /// <summary>
        /// Nullable bool, so three states must be handled.
        /// </summary>
        bool? DefaultTicket { get; set; }
    }
}
