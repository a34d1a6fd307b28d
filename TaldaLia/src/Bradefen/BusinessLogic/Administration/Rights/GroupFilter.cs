/*
 * Optional selection criteria for rights groups; each nullable property can be left unset.
 */
namespace Bradefen.BusinessLogic.Administration.Rights
{
    public class GroupFilter
    {
        public int? I3D { get; set; }

        public bool? OwnGroups { get; set; }

        public bool? AllGroups { get; set; }
    }
}
