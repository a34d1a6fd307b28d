/*
 * Gives a mail domain and an optional account key.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests;

public class GetAccountByEmailDomainRequest
{
    public string MailDomain { get; set; }
    public int? AccountI3D { get; set; }
}
