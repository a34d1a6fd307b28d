namespace Bradefen.Interfaces.Administration.Employees
{
    /// <summary>
    /// Filter for LoadEmployeeSettingsProfiles
    /// </summary>
    public struct LoadEmployeeSettingsProfilesFilter
    {
        /// <summary>
        /// Filter for profile
        /// </summary>
        public int? ProfileI3D { get; set; }
        /// <summary>
        /// Filter for parent type
        /// </summary>
        public string ParentType { get; set; }
        /// <summary>
        /// Filter for control name
        /// </summary>
        public string ControlName { get; set; }
        /// <summary>
        /// Filter for item
        /// </summary>
        public int? ItemI3D { get; set; }
        /// <summary>
        /// Filters the profile by it's BradefenUiProfile
        /// </summary>
        public int? BradefenUiProfileI3D { get; set; }
        /// <summary>
        /// Filters the profile by whether it's BradefenUiProfile is null
        /// </summary>
        public bool? BradefenUiProfileI3DIsNull { get; set; }
    }
}
