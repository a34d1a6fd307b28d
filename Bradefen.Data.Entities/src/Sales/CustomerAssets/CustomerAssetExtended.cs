/*
 * Adds to the generic customer asset the header data that orders, invoices and offers share: dates
 * and numbers for order handling, and three parallel blocks of party data for delivery, invoicing
 * and the licensee. Each block holds a CustomerCompact, an Address, a ContactPerson and free-text
 * receiver and info strings, so code that fills one party can follow the same shape for the
 * others. The class is abstract and generic over the item type T, which must implement
 * IAssetItemDisplayBase, and the concrete heads choose T. Every property is public virtual and
 * carries a Display attribute whose label comes from the Localization.Generic resource under the
 * given key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets;

/// <summary>
/// An extended version of <see cref="CustomerAsset{T}"/>, which extends the CustomerAsset with fields for Orders, Invoices and Offers.
/// </summary>
[Serializable]

public abstract class CustomerAssetExtended<T> : CustomerAsset<T> where T : Bradefen.Interfaces.Accounts.Assets.IAssetItemDisplayBase
{
    #region Fields for Orders

    [Display(ResourceType = typeof(Localization.Generic), Name = "PreparationDate")]
    public virtual DateTime? PreparationDate { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "OrderNumber")]
    public virtual string OrderNumber { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "ControllingText")]
    public virtual string ControllingText { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "DirectDelivery")]
    public virtual bool DirectDelivery { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "DeliveryDate")]
    public virtual DateTime? DeliveryDate { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "ProjectNumber")]
    public virtual string ProjectNumber { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "PartialDelivery")]
    public virtual bool PartialDelivery { get; set; }
    /// <summary>
    /// ReminderDate is the only non-nullable date here, so an unset reminder reads as
    /// DateTime.MinValue rather than null.
    /// </summary>
    [Display(ResourceType = typeof(Localization.Generic), Name = "ReminderDate")]
    public virtual DateTime ReminderDate { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "EscalationDate")]
    public virtual DateTime? EscalationDate { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "SendDateOfProduct")]
    public virtual DateTime? SendDateOfProduct { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "TrackingNumber")]
    public virtual string TrackingNumber { get; set; }

    /// <summary>
    /// An integer kept beside the DeliveryCustomer object below; nothing in this class keeps the
    /// two in step, and the invoice and licensee blocks have no such integer.
    /// </summary>
    [Display(ResourceType = typeof(Localization.Generic), Name = "DeliveryCustomerExt")]
    public virtual int DeliveryCustomerExt { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "DeliveryCustomer")]
    public virtual CustomerCompact DeliveryCustomer { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "DeliveryAddress")]
    public virtual Address DeliveryAddress { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "DeliveryContact")]
    public virtual ContactPerson DeliveryContact { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "DeliveryReceiver")]
    public virtual string DeliveryReceiver { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "DeliveryInfo")]
    public virtual string DeliveryInfo { get; set; }
    /// <summary>
    /// A nullable flag with three states, true, false and unset; it sits with the order fields
    /// although its name refers to the invoice receiver.
    /// </summary>
    [Display(ResourceType = typeof(Localization.Generic), Name = "HasCustomInvoiceReceiver")]
    public virtual bool? HasCustomInvoiceReceiver { get; set; }

    #endregion


    #region Fields for Invoices

    /// <summary>
    /// The resource key InvoiceCustomerExt differs from the property name, so renaming the property
    /// leaves its label unchanged.
    /// </summary>
    [Display(ResourceType = typeof(Localization.Generic), Name = "InvoiceCustomerExt")]
    public virtual CustomerCompact InvoiceCustomer { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "InvoiceAddress")]
    public virtual Address InvoiceAddress { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "InvoiceContact")]
    public virtual ContactPerson InvoiceContact { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "InvoiceReceiver")]
    public virtual string InvoiceReceiver { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "InvoiceInfo")]
    public virtual string InvoiceInfo { get; set; }

    #endregion


    #region Fields for Offers

    /// <summary>
    /// As with InvoiceCustomer, the label key LicenseeExt does not match the property name.
    /// </summary>
    [Display(ResourceType = typeof(Localization.Generic), Name = "LicenseeExt")]
    public virtual CustomerCompact LicenseeCustomer { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "LicenseeAddress")]
    public virtual Address LicenseeAddress { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "LicenseeContact")]
    public virtual ContactPerson LicenseeContact { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "LicenseeReceiver")]
    public virtual string LicenseeReceiver { get; set; }
    [Display(ResourceType = typeof(Localization.Generic), Name = "LicenseeInfo")]
    public virtual string LicenseeInfo { get; set; }

    #endregion
}
