/*
 * Models a folder in a file tree: OwnerDir points up, ChildDirectories and Files point down, and
 * an optional CustomerDirectory ties it to customer data. The constructor starts both lists empty,
 * so a new instance can be added to without null checks, although code that sets the properties
 * can replace the lists.
 */
using Bradefen.Data.Entities.Sales.Customers;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Administration.FileManagement
{
    [Serializable]
    [DataContract]
    public class Directory : DBEntity
    {
        public Directory()
        {
            ChildDirectories = new List<Directory>();
            Files = new List<Document>();
        }


        public virtual string Name { get; set; }
        public virtual int? ImageIndex { get; set; }
        public virtual int? SelectedIndex { get; set; }
        /// <summary>
        /// These counts are stored values, not derived from ChildDirectories or Files.
        /// </summary>
        public virtual int? NumChildren { get; set; }
        public virtual int? NumDocuments { get; set; }
        public virtual int? Status { get; set; }

        public virtual bool IsDocSyncActive { get; set; }

        public virtual CustomerDirectory CustomerDirectory { get; set; }

        public virtual Directory OwnerDir { get; set; }
        public virtual IList<Directory> ChildDirectories { get; set; }
        public virtual IList<Document> Files { get; set; }

    }
}
