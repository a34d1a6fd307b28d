/*
 * Holds a distributor record: a linked supplier, address and contact person, and login settings
 * for several numbered EDI channels and one electronic-order interface. Each numbered EDI block
 * pairs an on/off flag with its own user and password strings, and the EDI3 block adds a country
 * code and business line number. New instances start with State 1.
 */
#region

using System;

#endregion

namespace Bradefen.Data.Entities.Buying.External;

[Serializable]
public class Distributor : PersistedEntity
{
    /// <summary>
    /// Sets State to 1 for every newly constructed distributor; Supplier and others in this
    /// document have no such default.
    /// </summary>
    public Distributor()
    {
        State = 1;
    }

    public virtual int I3D { get; set; }
    public virtual string Name { get; set; }
    public virtual int State { get; set; }

    /// <summary>
    /// Written in full as BusinessPartner.Supplier, which points to the supplier type within this
    /// library's namespaces.
    /// </summary>
    public virtual BusinessPartner.Supplier Supplier { get; set; }

    /// <summary>
    /// The numbered channels are independent: enabling one flag does not check or clear any other.
    /// </summary>
    public virtual bool EDI1 { get; set; }
    public virtual string EDI1User { get; set; }
    public virtual string EDI1Pass { get; set; }
    public virtual bool EDI2 { get; set; }
    public virtual string EDI2User { get; set; }
    public virtual string EDI2Pass { get; set; }
    public virtual bool EDI3 { get; set; }
    public virtual string EDI3User { get; set; }
    public virtual string EDI3Pass { get; set; }
    public virtual string EDI3CountryCode { get; set; }
    public virtual string EDI3BusinessLineNumber { get; set; }
    public virtual bool EDI4 { get; set; }
    public virtual string EDI4User { get; set; }
    public virtual string EDI4Pass { get; set; }

    public virtual CustomerArea.Address Address { get; set; }

    public virtual CustomerArea.ContactPerson ContactPerson { get; set; }

    /// <summary>
    /// Nullable, so no electronic-order interface can be selected; the EOrder strings below belong
    /// to it.
    /// </summary>
    public virtual int? EOrderInterface { get; set; }
    public virtual string EOrderUser { get; set; }
    public virtual string EOrderPass { get; set; }
    public virtual string EOrderEntryCode { get; set; }
    public virtual string EOrderSenderID { get; set; }
    public virtual string EOrderCustomerNumber { get; set; }

    public virtual bool EDI5 { get; set; }
    public virtual string EDI5User { get; set; }
    public virtual string EDI5Pass { get; set; }
    /// <summary>
    /// A test login with no on/off flag of its own.
    /// </summary>
    public virtual string EDITestUser { get; set; }
    public virtual string EDITestUserPass { get; set; }
    public virtual bool EDI10 { get; set; }
    public virtual string EDI10User { get; set; }
    public virtual string EDI10Pass { get; set; }
    public virtual bool EDI12 { get; set; }
    public virtual string EDI12User { get; set; }
    public virtual string EDI12Pass { get; set; }
}
