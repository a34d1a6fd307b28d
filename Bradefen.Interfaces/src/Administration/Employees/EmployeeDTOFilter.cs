namespace Bradefen.Interfaces.Administration.Employees
{
    /// <summary>
    /// Filter for employees which are returned
    /// </summary>
    public class EmployeeDTOFilter
    {
        /// <summary>
        /// Only active employees should be returned
        /// </summary>
        public bool OnlyActive { get; set; }

        /// <summary>
        /// Only contacts which have a image should be loaded
        /// </summary>
        public bool WithImage { get; set; }
    }
}
