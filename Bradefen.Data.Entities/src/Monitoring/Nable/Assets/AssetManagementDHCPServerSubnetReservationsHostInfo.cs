/*
 * Holds one host reservation in a DHCP subnet with the same fields as a lease entry: name, IPv4,
 * MAC, mask, comment, reserved flag and expiry, all as text; ToString shows the host name.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDHCPServerSubnetReservationsHostInfo : BaseEntity
{
    public virtual int? ServerSubnetInfoI3D { get; set; }

    public string ReservationsHostInfoComment { get; set; }

    public string ReservationsHostInfoIPv4 { get; set; }

    public string ReservationsHostInfoIsReserved { get; set; }

    public string ReservationsHostInfoLeaseExpires { get; set; }

    public string ReservationsHostInfoMAC { get; set; }

    public string ReservationsHostInfoMask { get; set; }

    public string ReservationsHostInfoName { get; set; }

    public override string ToString()
    {
        return ReservationsHostInfoName;
    }
}
