/*
 * Report node that adds a description and the report content as bytes. The content can also be
 * read and written as a Base64 string, which converts on every get and set.
 */
using System;

namespace Bradefen.Data.Entities.Base.ReportEngine
{
    public class ReportDataBase : NodeBaseEntity
    {
        public virtual string Description { get; set; }

        public virtual byte[] ReportArray { get; set; }

        /// <summary>
        /// Reading this while ReportArray is null throws, so the copy constructor checks the array
        /// first.
        /// </summary>
        public virtual string ReportBase64
        {
            get { return Convert.ToBase64String(ReportArray); }
            set { ReportArray = Convert.FromBase64String(value); }
        }

        public ReportDataBase()
        {
            Description = string.Empty;
        }

        public ReportDataBase(ReportDataBase dataBase) : base(dataBase)
        {
            Description = dataBase.Description;
            if (dataBase.ReportArray != null)
                ReportBase64 = dataBase.ReportBase64;
        }
    }
}
