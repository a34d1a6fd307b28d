/*
 * Gives the subsection step its default name and registers its single property with the
 * ProcessStepMap base.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
    /// <summary>
    /// Maps only the subsection reference, at index 0.
    /// </summary>
    public class SurveyProcessSubprocessStepMap : ProcessStepMap<SurveyProcessSubprocessStepDTO>
    {
        public override string DefaultName => "Unterabschnitt";
            
        public SurveyProcessSubprocessStepMap()
        {
            // The step has no category, comment or instructions to map.
            this.Add(0, (f => f.SubprocessI3D));
        }
    }
}
