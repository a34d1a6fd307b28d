/*
 * Seeds a number range row with NummerArt 29 and description 'Projekt' for each mandant, or branch
 * of a mandant, that lacks one. The work is done by a single INSERT ... SELECT yielded by
 * GetSqlQueries.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// 2.0.2111.0 Add project number group
    /// </summary>
    internal class ScriptMethod11173 : BaseScriptMethod
    {
        #region Members

        /// <summary>
        /// The first SELECT covers default mandants (Standard = 1) with FilialI3D 0. The second
        /// covers each branch of every other mandant, and a NULL Standard counts as non-default.
        /// NOT EXISTS keeps reruns from adding duplicates, and an existing NULL FilialI3D counts as
        /// 0. Example: default mandant 5 without a row gets (29, 5, 1, 'Projekt', 1, 0);
        /// non-default mandant 7 with branches 3 and 4 gets two rows; a non-default mandant without
        /// branches gets none.
        /// </summary>
        private string _addTicketProjectNumberGroup =
            @"
            INSERT INTO dbo.Nummernkreis
            (NummerArt, MandantI3D, Aktuell, Beschreibung, Intervall, FilialI3D)
            SELECT 29, M.I3D, 1, 'Projekt', 1, 0
            FROM dbo.Mandant M
            WHERE NOT EXISTS(SELECT * FROM dbo.Nummernkreis WHERE NummerArt = 29 AND MandantI3D = M.I3D AND ISNULL(FilialI3D,0) = 0)
            AND M.Standard = 1
            UNION ALL
            SELECT 29, M.I3D, 1, 'Projekt', 1, F.I3D
            FROM dbo.Mandant M
            INNER JOIN dbo.Filiale F ON F.MandantI3D = M.I3D
            WHERE NOT EXISTS(SELECT * FROM dbo.Nummernkreis WHERE NummerArt = 29 AND MandantI3D = M.I3D AND ISNULL(FilialI3D,0) = F.I3D)
            AND ISNULL(M.Standard,0) <> 1;";

        #endregion

        #region Properties

        public override int ScriptNumber
        {
            get { return 11173; }
        }

        public override Version ApplicationVersion
        {
            get { return new Version(2, 0, 2111, 0); }
        }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        #endregion

        #region Execution

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addTicketProjectNumberGroup;
        }

        #endregion
    }
}
