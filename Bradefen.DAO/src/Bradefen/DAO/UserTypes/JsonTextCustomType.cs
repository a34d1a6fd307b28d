using System;
using System.Data.Common;
using System.Text.Json;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;

namespace Bradefen.DAO.UserTypes
{
    /// <summary>
    /// Stores a value that has no columns of its own (a rectangle, a list of points or keys) as its JSON text in one
    /// column; null stays null.
    /// </summary>
    [Serializable]
    public class JsonTextCustomType<T> : BaseUserType
    {
        public override SqlType[] SqlTypes => new[] { NHibernateUtil.StringClob.SqlType };

        public override Type ReturnedType => typeof(T);

        public override bool IsMutable => true;

        public override object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            var text = (string)NHibernateUtil.StringClob.NullSafeGet(rs, names[0], session);
            return string.IsNullOrEmpty(text) ? default(T) : JsonSerializer.Deserialize<T>(text);
        }

        public override void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            NHibernateUtil.StringClob.NullSafeSet(cmd, value == null ? null : JsonSerializer.Serialize((T)value), index, session);
        }

        public override object DeepCopy(object value)
        {
            return value == null ? null : JsonSerializer.Deserialize<T>(JsonSerializer.Serialize((T)value));
        }

        public override bool Equals(object x, object y)
        {
            return x == null || y == null ? x == y : JsonSerializer.Serialize((T)x) == JsonSerializer.Serialize((T)y);
        }
    }
}
