/*
 * A state with only the base fields, without the icon or flags.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskStateMobile : HelpdeskStateBase
    {
        #region Constructors
        public HelpdeskStateMobile()
        {
        }
        #endregion
    }
}
