/*
 * Maps EDIManagementLog entries to the EDIManagementLog table; each holds a distributor, file
 * name, receipt, employee, comment and state.
 */
#region

using Bradefen.Data.Entities.EDI;
using FluentNHibernate.Mapping;

#endregion

namespace Bradefen.DAO.Mappings.EDI
{
    #region

    using Interfaces.EDI;
    using Interfaces.Sales.Receipts;
    using UserTypes;

    #endregion

    public class EDIManagementLogMaps :
        ClassMap<EDIManagementLog>
    {
        #region Constructors

        public EDIManagementLogMaps()
        {
            Table("EDIManagementLog");

            // ReSharper disable once PossibleNullReferenceException
            Id(s => s.I3D).Not.Nullable();
            
            Map(s => s.Multidistributor).Column("Multidistributor").CustomType<EDIMultidistributors>();
            Map(s => s.DistributorI3D).Column("DistributorI3D");
            Map(s => s.FileName).Column("FileName");
            // The log kind uses ReceiptLogKind from the Sales receipts interfaces rather than an
            // EDI-specific type.
            Map(s => s.EDIReceiptLogKind).Column("EDIReceiptLogKind").CustomType<ReceiptLogKind>();
            // Comment gets a TruncatedLength of 2000, against 200 on invoice item comments.
            Map(s => s.Comment).Column("Comment").TruncatedLength(2000);
            Map(s => s.ReceiptI3D).Column("ReceiptI3D");
            Map(s => s.EmployeeI3D).Column("EmployeeI3D");
            Map(s => s.State).Column("State").CustomType<EDILogState>();
            // ReadOnly, as on the invoice header: NHibernate never writes this column, so the
            // database supplies the value.
            Map(s => s.CreatedDate).Column("CreatedDate").ReadOnly();
        }

        #endregion
    }
}
