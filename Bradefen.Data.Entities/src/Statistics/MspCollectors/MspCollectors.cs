/*
 * Models MSP collectors. A collector stores connection, login and schedule settings. Supplier
 * article and customer references map supplier IDs to Bradefen articles and customers. Imported
 * invoice heads hold item lists that point back at those references. Most links are int keys named
 * after the parent, and object references appear only on invoice items, article mappings and
 * customer references. Log rows record messages per collector with an import state and owner.
 */
using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Sales.Customers;
using Bradefen.Data.Entities.Warehousing;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;
namespace Bradefen.Data.Entities.Statistics.MspCollectors
{
    /// <summary>
    /// One supplier article. Its mappings to Bradefen articles sit in a list that allows several
    /// entries and is null until assigned.
    /// </summary>
    public class MspArticleReferences : BaseEntity
    {
        public virtual string SupplierArticleID { get; set; }
        public virtual int MspCollectorI3D { get; set; }
        public virtual string SupplierArticleLabel { get; set; }
        public virtual string SupplierArticleDescription { get; set; }
        public virtual IList<MspArticleToBradefen> MspArticlesToBradefen { get; set; }
    }
    public class MspArticleToBradefen : BaseEntity
    {
        public virtual ArticleLight BradefenArticle { get; set; }
        /// <summary>
        /// The parent MspArticleReferences row's key as an int; the list in the other direction
        /// lives on that class.
        /// </summary>
        public virtual int MspArticleReferencI3D { get; set; }
        /// <summary>
        /// The constructor always creates an ArticleLight. A new mapping never starts with a null
        /// BradefenArticle, but a later assignment can still set it to null.
        /// </summary>
        public MspArticleToBradefen()
        {
            BradefenArticle = new ArticleLight();
        }
    }
    /// <summary>
    /// A collector's settings. Port is nullable, so null means no port was given, while
    /// RecurrenceInterval is a plain int that defaults to 0 and RecurrenceTime may be null.
    /// </summary>
    public class MspCollector : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual int MspSupplierID { get; set; }
        public virtual int BradefenSupplierI3D { get; set; }
        public virtual string Username { get; set; }
        public virtual string Password { get; set; }
        public virtual bool IsServiceActive { get; set; }
        public virtual bool State { get; set; }
        public virtual DownloadType DownloadType { get; set; }
        public virtual string Url { get; set; }
        public virtual int? Port { get; set; }
        public virtual string Directory { get; set; }
        public virtual bool UseAuthentication { get; set; }
        public virtual int RecurrenceInterval { get; set; }
        public virtual DateTime? RecurrenceTime { get; set; }
        public virtual string GetParam1 { get; set; }
        public virtual string GetParam2 { get; set; }
        public virtual string GetParam3 { get; set; }
        /// <summary>
        /// Nullable, so a collector with no recorded import holds null here.
        /// </summary>
        public virtual DateTime? LastImportDate { get; set; }
        public virtual string LastImportResult { get; set; }
    }
    /// <summary>
    /// Items holds the invoice lines and is null until assigned. State is a string here, unlike the
    /// bool State on MspCollector.
    /// </summary>
    public class MspCollectorInvoiceHead : BaseEntity
    {
        public virtual int MspCollectorI3D { get; set; }
        public virtual string InvoiceNumber { get; set; }
        public virtual DateTime? InvoiceDate { get; set; }
        public virtual string Currency { get; set; }
        public virtual string Comment { get; set; }
        public virtual string State { get; set; }
        public virtual IList<MspCollectorInvoiceItems> Items { get; set; }
    }
    /// <summary>
    /// Carries both int keys and the ArticleReferences and CustomerReferences objects, and the
    /// class does not keep the keys and objects in step. The customer key is nullable, so an item
    /// may have no customer reference; the article key is not.
    /// </summary>
    public class MspCollectorInvoiceItems : BaseEntity
    {
        public virtual int MspCollectorInvoiceHeadI3D { get; set; }
        public virtual decimal Quantity { get; set; }
        public virtual decimal Price { get; set; }
        public virtual string Currency { get; set; }
        public virtual int MspArticleReferencesI3D { get; set; }
        public virtual int? MspCustomerReferencesI3D { get; set; }
        public MspArticleReferences ArticleReferences { get; set; }
        public MspCustomerReferences CustomerReferences { get; set; }
    }
    /// <summary>
    /// Each log row belongs to a collector through MspCollectorI3D and uses the article-import
    /// enums for State and ImportOwner. Date is non-nullable.
    /// </summary>
    public class MspCollectorLogs : BaseEntity
    {
        public int MspCollectorI3D { get; set; }
        public virtual string Message { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual ArticleImportLogState State { get; set; }
        public virtual ArticleImportOwner ImportOwner { get; set; }
    }
    /// <summary>
    /// Maps one supplier customer ID and name to a CustomerShortSearch. BradefenCustomer is null
    /// until assigned, whereas MspArticleToBradefen gets its BradefenArticle from its constructor.
    /// </summary>
    public class MspCustomerReferences : BaseEntity
    {
        public virtual int MspCollectorI3D { get; set; }
        public virtual string SupplierCustomerID { get; set; }
        public virtual string SupplierCustomerName { get; set; }
        public virtual CustomerShortSearch BradefenCustomer { get; set; }
    }

}
