namespace Bradefen.Data.Entities.ReportEngine.Interaces
{
    /// <summary>
    /// Internal interface, visible only inside this assembly.
    /// </summary>
    interface INamedEntity
    {
        /// <summary>
        /// Gibt die Bezeichnung des Elements zurück oder legt diese fest.
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// Redeclared here, but every class already meets it through object.ToString.
        /// </summary>
        string ToString();
    }
}
