namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping
{
    /// <summary>
    /// Marks a process map that does not offer the general decision tool among its steps.
    /// </summary>
    public interface INoGeneralDesicionStandardTool
    {
    }
}
