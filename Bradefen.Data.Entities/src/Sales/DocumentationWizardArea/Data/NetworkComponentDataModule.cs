/*
 * A module with description and port text. NetworkComponentData refers to its owner; switches and
 * routers both keep Modules lists of this type, and nothing links the reference to the list.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkComponentDataModule : BaseEntity
    {
        public virtual string Description { get; set; }

        public virtual string Port { get; set; }

        public virtual NetworkComponentData NetworkComponentData { get; set; }
    }
}
