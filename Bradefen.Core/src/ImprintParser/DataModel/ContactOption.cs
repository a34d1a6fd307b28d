using System.Text;

namespace Bradefen.Core.ImprintParser.DataModel
{
    /// <summary>
    /// One typed contact entry, such as a phone number or web address, with optional extra Info,
    /// printed as "Type (Info): Value".
    /// </summary>
    public class ContactOption : IContactDataToString
    {
        public ContactOption(ContactOptionType type, string value)
        {
            Type = type;
            Value = value;
            Info = "";
        }

        public ContactOption(ContactOptionType type, string value, string info)
            : this(type, value)
        {
            Info = info;
        }

        public ContactOption() : this(ContactOptionType.UNKNOWN, null)
        {
        }

        public ContactOptionType Type { get; set; }

        public string Value { get; set; }

        public string Info { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as ContactOption;

            if (other != null)
            {
                // Only Value is compared, so a PHONE and a FAX option with the same number are
                // equal; GetHashCode matches this by hashing Value alone.
                var result = string.Equals(Value, other.Value);
                return result;
            }

            return false;
        }

        public override int GetHashCode()
        {
            var hash = 0;
            hash = Value == null ? hash : (hash + Value.GetHashCode());
            return hash;
        }

        public string DataToString()
        {
            var res = new StringBuilder();

            // Append(Type) writes the enum member name. For example, PHONE with Info "office" and
            // Value "123" gives "PHONE (office): 123", and empty or null Info drops the
            // parentheses.
            res.Append(Type)
                .Append(string.IsNullOrEmpty(Info) ? string.Empty : string.Format(" ({0})", Info))
                .Append(": ")
                .Append(Value);

            return res.ToString();
        }
    }
}
