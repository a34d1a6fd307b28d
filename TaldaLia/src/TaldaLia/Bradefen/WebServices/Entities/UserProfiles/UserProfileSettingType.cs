/*
 * Plain enum telling whether a profile setting is Layout (0) or Filter (1).
 */
namespace TaldaLia.Bradefen.WebServices.Entities.UserProfiles
{
    public enum UserProfileSettingType
    {
        Layout,
        Filter
    }
}
