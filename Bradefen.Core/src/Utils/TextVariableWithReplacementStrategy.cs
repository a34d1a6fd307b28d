/*
 * Describes a named text variable, its alternative names, group and description, with a function
 * that computes its replacement text from a T. It only holds data, and every property is settable
 * and starts unset.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Core.Utils
{
    public class TextVariableWithReplacementStrategy<T>
    {
        public Func<T, string> ReplacementValue { get; set; }
        public string Name { get; set; }
        public List<string> AlternativeNames {get; set; }
        public string Group { get; set; }
        public string Description { get; set; }
    }
}
