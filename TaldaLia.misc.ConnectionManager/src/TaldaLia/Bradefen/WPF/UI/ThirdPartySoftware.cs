/*
 * Builds the lists of third-party components, with project links and license names and links, that
 * the program credits. A shared set from Base is returned as is for the web service, while the
 * Bradefen.Net set merges it with extra entries from BradefenNetOnly and sorts the result by name.
 * Both helpers build new arrays on every call, so no state is shared between callers.
 */
using System.Linq;
using Bradefen.Common;

namespace TaldaLia.Bradefen.WPF.UI
{
    /// <summary>
    /// Being a positional record, two instances are equal only when Name, Url, LicenseName and
    /// LicenseUrl all match; the Union in GetAllForBradefenNet relies on this value equality to
    /// drop duplicates.
    /// </summary>
    public record ThirdPartySoftware(string Name, string Url, string LicenseName, string LicenseUrl)
    {
        /// <summary>
        /// Holds the entries common to both public lists; adding a component here makes it appear
        /// in both GetAllForBradefenNet and GetAllForWebService.
        /// </summary>
        private static ThirdPartySoftware[] Base()
        {
            // A fresh array is allocated per call, so a caller that sorts or overwrites the result
            // cannot affect what later calls return. The entries are written in alphabetical order
            // except the last one, which matters because GetAllForWebService does not sort.
            return new[]
            {
                new ThirdPartySoftware("Antlr3.Runtime", "https://github.com/antlr/antlrcs", "BSD", "https://raw.githubusercontent.com/antlr/antlrcs/7a4bf6b9903fa033ec6b594c87240c0a58ece1e2/LICENSE.txt"),
                new ThirdPartySoftware("AutoMapper", "https://automapper.org/", "MIT", "https://raw.githubusercontent.com/AutoMapper/AutoMapper/a00e68fc364f2f8c4987a9c19a45a6b2d7afe998/LICENSE.txt"),
                new ThirdPartySoftware("Azure SDK for .NET", "https://github.com/Azure/azure-sdk-for-net", "MIT", "https://raw.githubusercontent.com/Azure/azure-sdk-for-net/2766b0b180e2062f948ac5d62678e670e639f2c9/LICENSE.txt"),
                new ThirdPartySoftware("Castle.Core", "http://www.castleproject.org/", "Apache-2.0", "http://www.apache.org/licenses/LICENSE-2.0"),
                new ThirdPartySoftware("DevExpress", "https://www.devexpress.com/", "Link zur EULA", "https://www.devexpress.com/support/eulas/"),
                new ThirdPartySoftware("FastReport", "https://www.fast-report.com/", "Link zur EULA", "https://www.fast-report.com/en/product/fast-report-net/license/"),
                new ThirdPartySoftware("FluentFTP", "https://github.com/robinrodricks/FluentFTP", "MIT", "https://raw.githubusercontent.com/robinrodricks/FluentFTP/80e350bccd8adf0cad905fe9407d2c27a1841e97/LICENSE.TXT"),
                new ThirdPartySoftware("FluentNHibernate", "https://github.com/nhibernate/fluent-nhibernate", "BSD", "https://raw.githubusercontent.com/nhibernate/fluent-nhibernate/6e28416c0651fa8415e6c730bb284e5052a6272b/LICENSE"),
                new ThirdPartySoftware("Iesi.Collections", "https://github.com/nhibernate/iesi.collections", "Link zur Lizenz", "https://raw.githubusercontent.com/nhibernate/iesi.collections/baac82a0e8cbef3ea7fa1f0b63fc9c366957e20a/LICENSE.txt"),
                new ThirdPartySoftware("MsgReader", "https://github.com/Sicos1977/MSGReader", "MIT", "https://raw.githubusercontent.com/Sicos1977/MSGReader/e940af14f04253cfb499a50a2f775f3f7fb06925/license.txt"),
                new ThirdPartySoftware("Newtonsoft.Json", "https://www.newtonsoft.com/json", "MIT", "https://raw.githubusercontent.com/JamesNK/Newtonsoft.Json/52190a3a3de6ef9a556583cbcb2381073e7197bc/LICENSE.md"),
                new ThirdPartySoftware("NHibernate", "https://nhibernate.info/", "LGPL-2.1", "https://raw.githubusercontent.com/nhibernate/nhibernate-core/8b74774d1fde5c9cc93ba1704d50b4b393f1345c/LICENSE.txt"),
                new ThirdPartySoftware("NLog", "https://nlog-project.org/", "BSD", "https://raw.githubusercontent.com/NLog/NLog/939e8d2fd722c68cd0237b680bc7fd49e63e25b2/LICENSE.txt"),
                new ThirdPartySoftware("OpenMcdf", "https://github.com/ironfede/openmcdf", "MPL-2.0", "https://raw.githubusercontent.com/ironfede/openmcdf/021fa8dad0f06209ad4666968621782169659edc/License.txt"),
                new ThirdPartySoftware("Remotion.Linq", "https://github.com/re-motion/Relinq", "Apache-2.0", "https://opensource.org/licenses/Apache-2.0"),
                new ThirdPartySoftware("Remotion.Linq.EagerFetching", "https://github.com/re-motion/Relinq-EagerFetching/", "LGPL-2.1", "https://raw.githubusercontent.com/re-motion/Relinq-EagerFetching/3334a24b245afa66e7e6a82537b58ec63d386fc1/license/LGPLv2.1.txt"),
                new ThirdPartySoftware("RtfPipe", "https://github.com/erdomke/RtfPipe", "MIT", "https://raw.githubusercontent.com/erdomke/RtfPipe/9851ab97d693037073d567d74346184ae2f3d4b3/LICENSE"),
                new ThirdPartySoftware("SSH.NET", "https://github.com/sshnet/SSH.NET/", "MIT", "https://raw.githubusercontent.com/sshnet/SSH.NET/bc99ada7da3f05f50d9379f2644941d91d5bf05a/LICENSE"),
                new ThirdPartySoftware("SshNet.Security.Cryptography", "https://github.com/sshnet/Cryptography/", "MIT", "https://raw.githubusercontent.com/sshnet/Cryptography/816ed11058f0fcab5e9bea92a7438d53373af8eb/LICENSE"),
                new ThirdPartySoftware("Tavis.UriTemplates", "https://github.com/tavis-software/Tavis.UriTemplates", "Apache-2.0", "https://raw.githubusercontent.com/tavis-software/Tavis.UriTemplates/f84a4ed0c8c98cc911f4a294cb33a158f957c455/LICENSE"),
                new ThirdPartySoftware("7-PDF Printer", "https://www.7-pdf.de/produkte/pdf-printer/", "Link zur EULA", "https://www.7-pdf.de/sites/default/files/downloads/7-pdf-printer/7-pdf-printer-license.pdf"),
            };
        }

        /// <summary>
        /// Entries credited only in the Bradefen.Net list; they are never returned by
        /// GetAllForWebService.
        /// </summary>
        private static ThirdPartySoftware[] BradefenNetOnly()
        {
            // Order here does not matter, because GetAllForBradefenNet sorts the merged result by
            // name.
            return new[]
            {
                new ThirdPartySoftware("Caliburn.Micro", "http://caliburnmicro.com/", "MIT", "https://raw.githubusercontent.com/Caliburn-Micro/Caliburn.Micro/a2854ab1f49f486e254255beec330818be79a204/License.txt"),
                new ThirdPartySoftware("Castle.Windsor", "http://www.castleproject.org/projects/windsor/", "Apache-2.0", "http://www.apache.org/licenses/LICENSE-2.0"),
                new ThirdPartySoftware("Mono.Cecil", "http://github.com/jbevain/cecil/", "MIT", "https://raw.githubusercontent.com/jbevain/cecil/f7b64f756021c546d303e55413f10967728ad8ba/LICENSE.txt"),
                new ThirdPartySoftware("Simple-MAPI.NET", "https://github.com/PandaWood/Simple-MAPI.NET", "MIT", "https://raw.githubusercontent.com/PandaWood/Simple-MAPI.NET/9429556279eb8411ddf4b791b8302c208f375bb7/LICENSE"),
                new ThirdPartySoftware("Traysoft AddTapi.NET", "https://www.traysoft.com/", "Link zur Lizenz", "https://www.traysoft.com/devtools/addtapi/license.txt"),
                new ThirdPartySoftware("SharpZipLib", "https://icsharpcode.github.io/SharpZipLib", "MIT", "https://raw.githubusercontent.com/icsharpcode/SharpZipLib/ff2d7c30bdb2474d507f001bc555405e9f02a0bb/LICENSE.txt"),
                new ThirdPartySoftware("Microsoft.Web.WebView2", "https://www.nuget.org/packages/Microsoft.Web.WebView2/1.0.1938.49", "Link zur Lizenz", "https://www.nuget.org/packages/Microsoft.Web.WebView2/1.0.1938.49/License"),
            };
        }

        /// <summary>
        /// Returns the shared entries plus the Bradefen.Net-only entries as one name-sorted array.
        /// </summary>
        public static ThirdPartySoftware[] GetAllForBradefenNet()
        {
            // Union keeps the first occurrence of each distinct record and removes only exact
            // duplicates, so an entry listed in both helpers with any differing field would appear
            // twice. With the shown lists no record is identical, so all 28 entries survive.
            // OrderBy then sorts by Name using the default string comparer, and ToArray
            // materializes the deferred query.
            return Base().Union(BradefenNetOnly()).OrderBy(f => f.Name).ToArray();
        }

        /// <summary>
        /// Returns only the shared entries, with nothing added or removed.
        /// </summary>
        public static ThirdPartySoftware[] GetAllForWebService()
        {
            // The array is returned unsorted, in the order Base declares it, unlike the
            // Bradefen.Net list, which is sorted by name.
            return Base();
        }
    }
}
