using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;

namespace Bradefen.DAO.UserTypes
{
    /// <summary>
    /// A list of strings stored in one text column, its entries separated by "; " (the form the views build with
    /// STUFF(... '; ' + Name ...)). A null or empty column reads as an empty list; an empty list is written as null.
    /// </summary>
    [Serializable]
    public class StringListCustomType : BaseUserType
    {
        private const string Separator = "; ";

        public override SqlType[] SqlTypes => new[] { NHibernateUtil.String.SqlType };

        public override Type ReturnedType => typeof(List<string>);

        public override bool IsMutable => true;

        public override object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            var text = (string)NHibernateUtil.String.NullSafeGet(rs, names[0], session);
            return string.IsNullOrEmpty(text)
                ? new List<string>()
                : text.Split(';').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }

        public override void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            var list = value as IEnumerable<string>;
            var text = list == null || !list.Any() ? null : string.Join(Separator, list);
            NHibernateUtil.String.NullSafeSet(cmd, text, index, session);
        }

        public override object DeepCopy(object value)
        {
            return value is IEnumerable<string> list ? new List<string>(list) : null;
        }
    }
}
