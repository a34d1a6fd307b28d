/*
 * Holds a single flag, WithDeleted, telling whether deleted profiles should be loaded too.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using


    #endregion
    
    public class BradefenLoadProfilesRequest
    {
        #region Properties

        #region WithDeleted

        public bool WithDeleted { get; set; }

        #endregion

        #endregion
    }
}
