/*
 * Records one database script run: its script number, date, status and an optional
 * ExecutedThroughI3D key.
 */
using System;

namespace Bradefen.Data.Entities.Administration.Scripts
{
    public class DBUpdate : BaseEntity
    {
        public virtual int ScriptNumber { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual int? ExecutedThroughI3D { get; set; }
        public virtual int Status { get; set; }
    }
}
