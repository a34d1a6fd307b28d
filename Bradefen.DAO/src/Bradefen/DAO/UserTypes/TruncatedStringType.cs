using System;
using System.Collections.Generic;
using System.Data.Common;
using FluentNHibernate.Mapping;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Engine;
using NHibernate.Mapping;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;

namespace Bradefen.DAO.UserTypes
{
    /// <summary>
    /// String user type that cuts a value longer than its column to the column's length before it is written,
    /// instead of letting the insert or update fail. The length comes from the mapping's Length (see
    /// <see cref="TruncatedLengthExtension.TruncatedLength"/>), handed over by <see cref="ApplyLengths"/>.
    /// </summary>
    [Serializable]
    public class TruncatedStringType : BaseUserType, IParameterizedType
    {
        private int _length = int.MaxValue;

        public override SqlType[] SqlTypes => new SqlType[] { _length == int.MaxValue ? new StringSqlType() : new StringSqlType(_length) };

        public override Type ReturnedType => typeof(string);

        public override bool IsMutable => false;

        public void SetParameterValues(IDictionary<string, string> parameters)
        {
            if (parameters != null && parameters.TryGetValue("length", out var length))
                _length = int.Parse(length);
        }

        public override object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            return NHibernateUtil.String.NullSafeGet(rs, names[0], session);
        }

        public override void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            var text = value as string;
            if (text != null && text.Length > _length)
                text = text.Substring(0, _length);
            NHibernateUtil.String.NullSafeSet(cmd, text, index, session);
        }

        public override object DeepCopy(object value)
        {
            return value;
        }

        /// <summary>
        /// Hands every property mapped with this type the length of its column as the parameter "length".
        /// </summary>
        public static void ApplyLengths(Configuration configuration)
        {
            foreach (var persistentClass in configuration.ClassMappings)
            {
                foreach (var property in persistentClass.PropertyIterator)
                {
                    if (property.Value is SimpleValue value && value.TypeName != null
                        && value.TypeName.StartsWith(typeof(TruncatedStringType).FullName + ",", StringComparison.Ordinal))
                    {
                        foreach (var selectable in value.ColumnIterator)
                        {
                            if (selectable is Column column)
                                value.TypeParameters = new Dictionary<string, string> { ["length"] = column.Length.ToString() };
                        }
                    }
                }
            }
        }
    }

    public static class TruncatedLengthExtension
    {
        /// <summary>
        /// Maps a string column of the given length whose longer values are cut to that length when written.
        /// </summary>
        public static PropertyPart TruncatedLength(this PropertyPart part, int length)
        {
            return part.Length(length).CustomType<TruncatedStringType>();
        }
    }
}
