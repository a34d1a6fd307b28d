using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace TaldaLia.misc.ConnectionManager.Helpers;

/// <summary>
/// Holds the validation rules of a view model, keyed by property name, and answers the
/// IDataErrorInfo questions with their messages.
/// </summary>
public class Validator
{
    private readonly Dictionary<string, List<ValidationRule>> _rules = new();

    public ValidationRule AddValidationRule<T>(Expression<Func<T>> property)
    {
        var name = property.GetPropertyFullName();
        if (!_rules.TryGetValue(name, out var rules))
        {
            rules = new List<ValidationRule>();
            _rules[name] = rules;
        }

        var rule = new ValidationRule();
        rules.Add(rule);
        return rule;
    }

    /// <summary>
    /// The messages of the property's failing rules, or "" when it is valid or has no rules.
    /// </summary>
    public string this[string propertyName] =>
        _rules.TryGetValue(propertyName, out var rules)
            ? Strings.Agregate(Environment.NewLine, rules.Select(r => r.Validate()).ToArray<object>())
            : string.Empty;

    /// <summary>
    /// The messages of all failing rules, one a line.
    /// </summary>
    public string Error => Strings.Agregate(Environment.NewLine, _rules.Keys.Select(k => this[k]).ToArray<object>());
}
