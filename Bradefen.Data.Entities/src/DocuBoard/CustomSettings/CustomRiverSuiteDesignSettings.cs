/*
 * Stores a custom company logo as raw bytes, with a flag that says whether to use it.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.CustomSettings
{
    public class CustomRiverSuiteDesignSettings : BaseEntity
    {
        public virtual byte[] CustomCompanyLogo { get; set; }

        public virtual bool UseCustomCompanyLogo { get; set; }
    }
}
