/*
 * Script 11272 deactivates surplus active mail templates for ObjectKind 7600102. For each
 * ObjectI3D from 1 to 4 it sets Status to 0 on every active row except the one changed most
 * recently. GetSqlQueries yields the four UPDATE statements, which differ only in the ObjectI3D
 * value.
 */
using System;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11272 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get { return 11272; }
        }

        public override Version ApplicationVersion
        {
            get { return new Version(2, 0, 2204, 0); }
        }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        /// <summary>
        /// The EXCEPT takes the single newest active row, ordered by GeaendertDatum descending, out
        /// of the set of active rows, and the UPDATE switches off the rest. Example: three active
        /// templates changed oldest, middle and newest end with only the newest still at Status 1.
        /// With zero or one active row the set is empty and nothing changes. If two rows share the
        /// newest date, TOP 1 keeps only one of them, without a set rule for which.
        /// </summary>
        private const string _deactivateUnusedCFlowMailTemplates_1 = @"UPDATE MailVorlagen set Status = 0 WHERE I3D IN 
            (SELECT I3D FROM MailVorlagen WHERE ObjectKind = 7600102 AND ObjectI3D = 1 AND Status = 1 EXCEPT
            SELECT I3D FROM (SELECT top 1 I3D FROM MailVorlagen WHERE ObjectKind = 7600102 AND ObjectI3D = 1 AND Status = 1 ORDER BY GeaendertDatum DESC) AS Newest)";

        private const string _deactivateUnusedCFlowMailTemplates_2 = @"UPDATE MailVorlagen set Status = 0 WHERE I3D IN 
            (SELECT I3D FROM MailVorlagen WHERE ObjectKind = 7600102 AND ObjectI3D = 2 AND Status = 1 EXCEPT
            SELECT I3D FROM (SELECT top 1 I3D FROM MailVorlagen WHERE ObjectKind = 7600102 AND ObjectI3D = 2 AND Status = 1 ORDER BY GeaendertDatum DESC) AS Newest)";

        private const string _deactivateUnusedCFlowMailTemplates_3 = @"UPDATE MailVorlagen set Status = 0 WHERE I3D IN 
            (SELECT I3D FROM MailVorlagen WHERE ObjectKind = 7600102 AND ObjectI3D = 3 AND Status = 1 EXCEPT
            SELECT I3D FROM (SELECT top 1 I3D FROM MailVorlagen WHERE ObjectKind = 7600102 AND ObjectI3D = 3 AND Status = 1 ORDER BY GeaendertDatum DESC) AS Newest)";

        private const string _deactivateUnusedCFlowMailTemplates_4 = @"UPDATE MailVorlagen set Status = 0 WHERE I3D IN 
            (SELECT I3D FROM MailVorlagen WHERE ObjectKind = 7600102 AND ObjectI3D = 4 AND Status = 1 EXCEPT
            SELECT I3D FROM (SELECT top 1 I3D FROM MailVorlagen WHERE ObjectKind = 7600102 AND ObjectI3D = 4 AND Status = 1 ORDER BY GeaendertDatum DESC) AS Newest)";

        /// <summary>
        /// Each statement touches only rows with its own ObjectI3D, so the order of the four does
        /// not change the outcome.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<string> GetSqlQueries()
        {
            yield return _deactivateUnusedCFlowMailTemplates_1;
            yield return _deactivateUnusedCFlowMailTemplates_2;
            yield return _deactivateUnusedCFlowMailTemplates_3;
            yield return _deactivateUnusedCFlowMailTemplates_4;
        }
    }
}
