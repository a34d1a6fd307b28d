namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// Repräsentiert einen ini-Employees Sectionegintrag
    /// </summary>
    public class EmployeeSetting : DBEntity
    {
        #region Public Properties

        /// <summary>
        /// Ini-Eintrag des Mitarbeiters
        /// </summary>
        public virtual string UserIni { get; set; }

        #endregion
    }
}
