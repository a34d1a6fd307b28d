namespace Bradefen.Data.Entities.Monitoring;

/// <summary>
/// Entität für den MonCustomerWithLogoHash
/// </summary>
public class MonCustomerWithLogoHash : BaseEntity
{
    #region Properties

    /// <summary>
    /// Gets the LogoHash
    /// </summary>
    public virtual byte[] LogoHash { get; set; }

    #endregion
}
