/*
 * Defines the survey process map that the registry finds by reflection. On top of the four general
 * steps seeded by the base map, it allows the free-text, multi-choice, scale, yes/no and
 * subprocess survey steps, nine step types in all.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.General;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
    public class SurveyProcessMap : ProcessMap<SurveyProcessDTO>, INoGeneralDesicionStandardTool
    {
        public SurveyProcessMap() : base(WorkflowProcessKind.SurveyProcess)
        {
            AddStep<SurveyProcessFreeTextProcessStepDTO>();
            AddStep<SurveyProcessMultiChoiceProcessStepDTO>();
            AddStep<SurveyProcessScaleProcessStepDTO>();
            AddStep<SurveyProcessYesNoProcessStepDTO>();
            AddStep<SurveyProcessSubprocessStepDTO>();
        }
    }
}
