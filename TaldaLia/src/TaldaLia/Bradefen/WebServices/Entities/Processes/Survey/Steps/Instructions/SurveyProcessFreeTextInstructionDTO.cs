/*
 * Free-text instruction that adds no fields to the shared instruction base contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions
{
    [DataContract]
    public class SurveyProcessFreeTextInstructionDTO : SurveyProcessStepInstructionDTO
    {
    }
}
