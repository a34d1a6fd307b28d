/*
 * Records an employee id with a start time and a nullable end time; all three properties are
 * virtual, so subclasses may override them.
 */
using Bradefen.Data.Entities;
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder.ArticleProductionOrderDataRecording
{
    public class ArticleProductionOrderStepItemTime : BaseEntity
    {
        public virtual int EmployeeI3D { get; set; }
        public virtual DateTime StartTime { get; set; }
        public virtual DateTime? EndTime { get; set; }
    }
}
