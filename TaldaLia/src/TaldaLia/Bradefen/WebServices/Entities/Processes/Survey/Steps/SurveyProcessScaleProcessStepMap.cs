/*
 * Maps the scale step under the default name "Skala". It registers Min, Max, Answer, Category and
 * Comment at indexes 0 to 4, in that order.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
    public class SurveyProcessScaleProcessStepMap : ProcessStepMap<SurveyProcessScaleProcessStepDTO>
    {
        public override string DefaultName => "Skala";
            
        public SurveyProcessScaleProcessStepMap()
        {
            this.Add(0, (f => f.Min));
            this.Add(1, (f => f.Max));

            this.Add(2, (f => f.Answer));

            this.Add(3, (f => f.Category));

            this.Add(4, (f => f.Comment));
        }
    }
}
