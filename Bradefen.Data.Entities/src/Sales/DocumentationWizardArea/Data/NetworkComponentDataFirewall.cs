

/*
 * Firewall form of NetworkComponentData that adds ports text, a gateway and a network card count,
 * which starts at zero.
 */
namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkComponentDataFirewall : NetworkComponentData
    {
        public virtual string Ports { get; set; }

        public virtual string Gateway { get; set; }

        public virtual int CountOfNetworkCards { get; set; }
    }
}
