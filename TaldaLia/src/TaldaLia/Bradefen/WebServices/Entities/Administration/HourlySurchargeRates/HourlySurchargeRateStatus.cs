namespace TaldaLia.Bradefen.WebServices.Entities.Administration.HourlySurchargeRates
{
    /// <summary>
    /// Kinds of hourly surcharge rate status; the members are the ones the callers name.
    /// </summary>
    public enum HourlySurchargeRateStatus
    {
    }
}
