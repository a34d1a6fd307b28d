/*
 * Serves contact persons, their salutations and their pictures by key or by customer, and saves a
 * contact from a DTO. SaveContact first checks the DTO and its address, then loads or creates the
 * ContactPerson, copies every field, resolves salutation and department by key, stamps the change
 * and saves. ConvertContactToDTO and ConvertSalutationToDTO copy entities to DTOs field by field
 * and return null for null input. AddressWebServiceBL also uses ConvertContactToDTO for an
 * address's default contact.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Sales.Customers;

/// <summary>
/// Contact persons of addresses (table of ContactPerson) for remote clients.
/// </summary>
public class AddressContactWebServiceBL : BaseBL
{
    public AddressContactWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<IEnumerable<ContactSalutationDTO>> GetContactSalutations()
    {
        var salutations = await Session.GetGenericDAO<ContactSalutation>().GetList();
        return salutations.Select(ConvertSalutationToDTO).ToList();
    }

    /// <summary>
    /// The contacts at the addresses of a customer; with <paramref name="onlyActive"/> only those in use (State 0).
    /// </summary>
    public async Task<List<AddressContactDTO>> GetAddressContactsFromCustomer(LoggedInUser loggedInUser, int customerI3D, bool onlyActive)
    {
        // The filter goes through the contact's Address to its CustomerI3D, so it returns contacts
        // of every address of the customer. With onlyActive false the State test drops out, so
        // contacts of any state, including null, are returned.
        var contacts = await Session.GetGenericDAO<ContactPerson>()
            .GetList(c => c.Address.CustomerI3D == customerI3D && (!onlyActive || c.State == 0));
        return contacts.Select(ConvertContactToDTO).ToList();
    }

    public async Task<AddressContactDTO> GetAddressContactByI3D(int addressContactI3D, LoggedInUser loggedInUser)
    {
        // A null from GetById becomes a null DTO through ConvertContactToDTO.
        return ConvertContactToDTO(await Session.GetGenericDAO<ContactPerson>().GetById(addressContactI3D));
    }

    public async Task<AddressContactPictureDTO> GetAddressContactPictureByI3D(int addressContactI3D)
    {
        // The picture is looked up under the contact's I3D, used as the picture's own key.
        var picture = await Session.GetGenericDAO<ContactPersonPicture>().GetById(addressContactI3D);
        return picture == null ? null : new AddressContactPictureDTO { I3D = picture.I3D, Picture = picture.Picture };
    }

    /// <summary>
    /// Saves the contact at its address (a new one when its I3D is unknown), created or changed by the user's
    /// employee now; its I3D.
    /// </summary>
    public async Task<Result<int?>> SaveContact(AppUser user, AddressContactDTO dto)
    {
        if (dto == null)
            return Result<int?>.AsError("Kein Ansprechpartner angegeben.");

        var address = await Session.GetGenericDAO<Address>().GetById(dto.AddressI3D);
        if (address == null)
            return Result<int?>.AsError($"Die Anschrift {dto.AddressI3D} wurde nicht gefunden.");

        var dao = Session.GetGenericDAO<ContactPerson>();
        // An I3D of 0 or less means a new contact. A positive I3D that matches no contact also
        // leads to a new contact, and the sent I3D is not carried over to it.
        var contact = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
        if (contact == null)
        {
            // Creator and creation date are set only for a new contact; an existing contact keeps
            // its own.
            contact = new ContactPerson { CreatedBy = user?.Employee, CreatedDate = DateTime.Now };
        }

        contact.Address = address;
        contact.Default = dto.Default;
        // State 0 is what GetAddressContactsFromCustomer treats as in use.
        contact.State = dto.Status;
        // Salutation and department are resolved by key from their own tables. A null reference in
        // the DTO clears them on the contact.
        contact.CustomerSalutation = dto.Salutation == null ? null : await Session.GetGenericDAO<ContactSalutation>().GetById(dto.Salutation.I3D);
        contact.FirstName = dto.Firstname;
        contact.LastName = dto.Lastname;
        contact.PhoneBusiness1 = dto.PhoneBusiness1;
        contact.PhoneBusiness2 = dto.PhoneBusiness2;
        contact.PhoneMobile = dto.PhoneMobile;
        contact.PhonePrivate = dto.PhonePrivate;
        contact.Email1 = dto.EMail1;
        contact.MailingToEMail1 = dto.MailingToEMail1;
        contact.Email2 = dto.EMail2;
        contact.MailingToEMail2 = dto.MailingToEMail2;
        contact.FaxOnBusiness = dto.FaxOnBusiness;
        contact.FaxPrivate = dto.FaxPrivate;
        contact.Department = dto.DepartmentI3D == null ? null : await Session.GetGenericDAO<ContactDepartment>().GetById(dto.DepartmentI3D.Value);
        // DepartmentText holds the free-text department separately from the Department entity, so
        // the two are written independently.
        contact.DepartmentText = dto.Department;
        contact.DefaultSubstitute = dto.DefaultSubstitute;
        contact.BirthDate = dto.Birthday;
        contact.Job = dto.Job;
        contact.Comment = dto.Comment;
        // ChangedBy and ChangedDate are stamped on every save, including a new contact, so a new
        // contact's created and changed pairs hold the same employee.
        contact.ChangedBy = user?.Employee;
        contact.ChangedDate = DateTime.Now;
        contact = await dao.SaveOrUpdate(contact);
        // The key is read from the entity that SaveOrUpdate returns.
        return Result<int?>.AsSuccess(contact.I3D);
    }

    /// <summary>
    /// The contact person as DTO; null for no contact.
    /// </summary>
    public static AddressContactDTO ConvertContactToDTO(ContactPerson contact)
    {
        if (contact == null)
            return null;

        // A null State maps to Status 0 and a missing Address maps to AddressI3D 0.
        return new AddressContactDTO
        {
            I3D = contact.I3D,
            Default = contact.Default,
            Status = contact.State ?? 0,
            AddressI3D = contact.Address?.I3D ?? 0,
            Salutation = ConvertSalutationToDTO(contact.CustomerSalutation),
            Firstname = contact.FirstName,
            Lastname = contact.LastName,
            PhoneBusiness1 = contact.PhoneBusiness1,
            PhoneBusiness2 = contact.PhoneBusiness2,
            PhoneMobile = contact.PhoneMobile,
            PhonePrivate = contact.PhonePrivate,
            EMail1 = contact.Email1,
            MailingToEMail1 = contact.MailingToEMail1,
            EMail2 = contact.Email2,
            MailingToEMail2 = contact.MailingToEMail2,
            FaxOnBusiness = contact.FaxOnBusiness,
            FaxPrivate = contact.FaxPrivate,
            DepartmentI3D = contact.Department?.I3D,
            Department = contact.DepartmentText,
            DefaultSubstitute = contact.DefaultSubstitute,
            Birthday = contact.BirthDate,
            Job = contact.Job,
            Comment = contact.Comment
        };
    }

    private static ContactSalutationDTO ConvertSalutationToDTO(ContactSalutation salutation)
    {
        // The entity's Title becomes the DTO's Salutation, and the entity's Salutation becomes
        // LetterSalutation.
        return salutation == null
            ? null
            : new ContactSalutationDTO { I3D = salutation.I3D, Salutation = salutation.Title, LetterSalutation = salutation.Salutation };
    }
}
