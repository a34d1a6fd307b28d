namespace Bradefen.Interfaces.UI.UserFormProfiling
{
    /// <summary>
    /// Implemented by data contexts that set the prefix used in generated control names.
    /// </summary>
    public interface IUserFormControlNameThroughDataContext
    {
        /// <summary>
        /// The DataContext should be prefixed to the automatically created InputFormProfileControlName
        /// </summary>
        string ControlNamePrefix { get; }
    }
}
