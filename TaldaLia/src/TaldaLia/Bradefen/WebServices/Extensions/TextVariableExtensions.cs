/*
 * Converts a replacement-strategy text variable into the plain TextVariable contract, normalizing
 * its name and alternative names along the way.
 */
using System.Linq;
using Bradefen.Core.Extensions;
using Bradefen.Data.WebServices.TextModuleArea;

namespace TaldaLia.Bradefen.WebServices.Extensions
{
    public static class TextVariableExtensions
    {
        /// <summary>
        /// Copies Group and Description unchanged. Name and each alternative name go through
        /// EnsureValidVariableKey, and the alternatives pass through EmptyIfNull first and end up
        /// as a new list.
        /// </summary>
        public static TextVariable ToTextVariable<T>(this global::Bradefen.Core.Utils.TextVariableWithReplacementStrategy<T> self)
        {
            return new TextVariable()
            {
                Group = self.Group,
                Name = self.Name.EnsureValidVariableKey(),
                AlternativeNames = self.AlternativeNames.EmptyIfNull().Select(f => f.EnsureValidVariableKey()).ToList(),
                Description = self.Description
            };
        }
    }

}
