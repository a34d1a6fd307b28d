/*
 * Builds a single check fluently. Condition and Message store their argument and return the same
 * instance so calls can be chained, and Validate gives back the message when the condition holds.
 */
using System;
using System.Linq.Expressions;

namespace TaldaLia.misc.ConnectionManager.Helpers;

public class ValidationRule
{
    private Expression<Func<bool>>? _condition;
    private string? _message;

    public ValidationRule Condition(Expression<Func<bool>> condition)
    {
        _condition = condition;
        return this;
    }

    public ValidationRule Message(string message)
    {
        _message = message;
        return this;
    }

    public string Validate()
    {
        if (_condition == null)
            return string.Empty;

        // The condition describes the error: it is compiled and run on each Validate call, and the
        // message is returned only when it evaluates to true; false or no condition gives an empty
        // string.
        if (!_condition.Compile().Invoke())
            return string.Empty;

        return _message!;
    }
}
