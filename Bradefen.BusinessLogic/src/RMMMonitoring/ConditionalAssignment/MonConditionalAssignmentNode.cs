using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.RMMMonitoring.Bundle;

namespace Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment
{
    /// <summary>
    /// One condition of a conditional assignment while its SQL is built: gives the value that goes
    /// into the query parameter, with the LIKE wildcards its filter type needs.
    /// </summary>
    public class MonConditionalAssignmentNode
    {
        private readonly MonConditionalAssignmentFilterCondition _condition;

        /// <param name="condition">The condition.</param>
        /// <param name="parameterIndex">Number of the query parameter that takes the value.</param>
        public MonConditionalAssignmentNode(MonConditionalAssignmentFilterCondition condition, int parameterIndex)
        {
            _condition = condition;
        }

        /// <summary>
        /// The filter value for "=" (exact) or LIKE (contains, starts with, ends with).
        /// </summary>
        public string GetFilterValueFromFilterType()
        {
            string value = _condition.FilterValue ?? string.Empty;
            return _condition.FilterType switch
            {
                CheckBundleFilterType.Contains => $"%{value}%",
                CheckBundleFilterType.StartsWith => $"{value}%",
                CheckBundleFilterType.EndsWith => $"%{value}",
                _ => value
            };
        }
    }
}
