using NHibernate.Type;

namespace Bradefen.DAO.NamedQueries
{
    /// <summary>
    /// A parameter of a named or raw query. DirectReplace puts the value as text into the placeholder :Name:
    /// instead of binding it; IsParamList binds an object[] as a list (IN clause).
    /// </summary>
    public class NamedQueryParameter
    {
        public NamedQueryParameter(string parameterName, object value, IType type, bool isParamList = false, bool directReplace = false)
        {
            ParameterName = parameterName;
            Value = value;
            Type = type;
            IsParamList = isParamList;
            DirectReplace = directReplace;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
        public IType Type { get; set; }
        public bool IsParamList { get; set; }
        public bool DirectReplace { get; set; }
    }
}
