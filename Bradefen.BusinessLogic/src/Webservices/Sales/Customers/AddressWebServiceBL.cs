using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.WebServices.Sales.Customers;

namespace Bradefen.BusinessLogic.WebServices.Sales.Customers;

/// <summary>
/// Addresses of customers and suppliers for remote clients.
/// </summary>
public class AddressWebServiceBL : BaseBL
{
    public AddressWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<AddressDTO> GetAddressByI3D(int addressI3D, LoggedInUser loggedInUser)
    {
        return ConvertAddressToDTO(await Session.GetGenericDAO<Address>().GetById(addressI3D));
    }

    /// <summary>
    /// The addresses of a customer; with <paramref name="onlyActive"/> only those in use (State 0).
    /// </summary>
    public async Task<List<AddressDTO>> GetAddressesFromCustomer(LoggedInUser loggedInUser, int customerI3D, bool onlyActive)
    {
        var addresses = await Session.GetGenericDAO<Address>()
            .GetList(a => a.CustomerI3D == customerI3D && (!onlyActive || a.State == 0));
        return addresses.Select(ConvertAddressToDTO).ToList();
    }

    /// <summary>
    /// The address as DTO, with its default contact and the count of its contacts; null for no address.
    /// </summary>
    public static AddressDTO ConvertAddressToDTO(Address address)
    {
        if (address == null)
            return null;

        var dto = ObjectMapper.Map<Address, AddressDTO>(address);
        dto.Status = address.State ?? 0;
        dto.Default = address.DefaultCustomer == true || address.DefaultCreditor == true;
        dto.ContactCount = address.ContactPersons?.Count ?? 0;
        dto.DefaultContact = AddressContactWebServiceBL.ConvertContactToDTO(address.ContactPersons?.FirstOrDefault(c => c.Default));
        return dto;
    }
}
