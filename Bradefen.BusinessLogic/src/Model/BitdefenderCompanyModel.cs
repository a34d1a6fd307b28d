namespace Bradefen.Model;

/// <summary>
/// Data model of a Bitdefender company linked to a customer (table BitdefenderCompanies); the update scripts take its column names from it (nameof).
/// </summary>
public class BitdefenderCompanyModel
{
    public int CustomerI3D { get; set; }
    public string CompanyId { get; set; }
}
