/*
 * Per-account data for a Comet server, with its address, name and admin login, plus a Wasabi mail
 * address and access and secret keys, alongside a customer number.
 */
namespace Bradefen.Office.Client.Data.Entities;

public class CometCustomerData : Entity
{
    public virtual Account Account { get; set; }

    public virtual int CustomerNumber { get; set; }

    public virtual string CometServerAddress { get; set; }

    public virtual string CometAdminAccount { get; set; }

    public virtual string CometAdminPassword { get; set; }

    public virtual string CometServerName { get; set; }

    public virtual string WasabiMail { get; set; }

    public virtual string WasabiSecretKey { get; set; }

    public virtual string WasabiAccessKey { get; set; }
}
