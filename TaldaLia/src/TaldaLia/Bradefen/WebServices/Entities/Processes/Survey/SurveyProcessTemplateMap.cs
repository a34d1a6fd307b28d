/*
 * Lets survey template processes use the same five survey step types as SurveyProcessMap, on top
 * of the four general steps, under the SurveyProcessTemplate kind. Both maps carry the
 * INoGeneralDesicionStandardTool marker. A step added to one list must also be added to the other
 * if the two are to stay alike.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.General;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
    public class SurveyProcessTemplateMap : ProcessMap<SurveyProcessTemplateDTO>, INoGeneralDesicionStandardTool
    {
        public SurveyProcessTemplateMap() : base(WorkflowProcessKind.SurveyProcessTemplate)
        {
            AddStep<SurveyProcessFreeTextProcessStepDTO>();
            AddStep<SurveyProcessMultiChoiceProcessStepDTO>();
            AddStep<SurveyProcessScaleProcessStepDTO>();
            AddStep<SurveyProcessYesNoProcessStepDTO>();
            AddStep<SurveyProcessSubprocessStepDTO>();
        }
    }
}
