/*
 * Associates an ArticleI3D value with an EAN code string, a double quantity, an int state and an
 * EanCodeBase string.
 */
namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleEANCode : BaseEntity
{
    public int ArticleI3D { get; set; }
    public string? EanCode { get; set; }
    public double Quantity { get; set; }
    public int State { get; set; }
    public string? EanCodeBase { get; set; }
}
