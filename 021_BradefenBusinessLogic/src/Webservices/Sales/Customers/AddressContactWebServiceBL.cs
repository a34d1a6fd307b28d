using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.WebServices.Sales.Customers;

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
        var contacts = await Session.GetGenericDAO<ContactPerson>()
            .GetList(c => c.Address.CustomerI3D == customerI3D && (!onlyActive || c.State == 0));
        return contacts.Select(ConvertContactToDTO).ToList();
    }

    public async Task<AddressContactDTO> GetAddressContactByI3D(int addressContactI3D, LoggedInUser loggedInUser)
    {
        return ConvertContactToDTO(await Session.GetGenericDAO<ContactPerson>().GetById(addressContactI3D));
    }

    public async Task<AddressContactPictureDTO> GetAddressContactPictureByI3D(int addressContactI3D)
    {
        var picture = await Session.GetGenericDAO<ContactPersonPicture>().GetById(addressContactI3D);
        return picture == null ? null : new AddressContactPictureDTO { I3D = picture.I3D, Picture = picture.Picture };
    }

    /// <summary>
    /// The contact person as DTO; null for no contact.
    /// </summary>
    public static AddressContactDTO ConvertContactToDTO(ContactPerson contact)
    {
        if (contact == null)
            return null;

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
        return salutation == null
            ? null
            : new ContactSalutationDTO { I3D = salutation.I3D, Salutation = salutation.Title, LetterSalutation = salutation.Salutation };
    }
}
