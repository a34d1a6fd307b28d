using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11031 : BaseScriptMethod
    {
        /// <summary>
        /// MAX(I3D) is taken over all rows of each group, but only rows with a listed Art are
        /// deleted. Example: three rows sharing ObjektArt, ObjectI3D and Art 22 with I3D 5, 8 and
        /// 12 lose 5 and 8, and 12 stays. GROUP BY puts NULL keys into one group, so rows with NULL
        /// ObjectI3D also count as duplicates of each other.
        /// </summary>
        private const string _deleteDuplicateTodos = @"
DELETE FROM dbo.ToDoListe
WHERE 
    I3D NOT IN 
        (
            SELECT MAX(T.I3D)
            FROM dbo.ToDoListe T
            GROUP BY T.ObjektArt, T.ObjectI3D, T.Art
        ) 
    AND Art IN (22, 23, 32, 20, 0, 11, 1, 2, 31, 6)";

        private const string _deleteTodosFromClosedOffers = @"
DELETE FROM dbo.ToDoListe
WHERE 
    ObjektArt = 1 AND 
    (SELECT TOP 1 AK.Status FROM dbo.AngKopf AK WHERE AK.I3D = dbo.TodoListe.ObjectI3D) <> 1 AND
    Art IN (22, 23, 32, 20, 0, 11, 1, 2, 31, 6)";

        /// <summary>
        /// Same rule for ObjektArt 2, checked against AufKopf.
        /// </summary>
        private const string _deleteTodosFromClosedOrders = @"
DELETE FROM dbo.ToDoListe
WHERE 
    ObjektArt = 2 AND 
    (SELECT TOP 1 AK.Status FROM dbo.AufKopf AK WHERE AK.I3D = dbo.TodoListe.ObjectI3D) <> 1 AND 
    Art IN (22, 23, 32, 20, 0, 11, 1, 2, 31, 6)";

        /// <summary>
        /// Same rule for ObjektArt 3, checked against LiefKopf.
        /// </summary>
        private const string _deleteTodosFromClosedDeliveryLists = @"
DELETE FROM dbo.ToDoListe
WHERE 
    ObjektArt = 3 AND 
    (SELECT TOP 1 AK.Status FROM dbo.LiefKopf AK WHERE AK.I3D = dbo.TodoListe.ObjectI3D) <> 1 AND 
    Art IN (22, 23, 32, 20, 0, 11, 1, 2, 31, 6)";

        /// <summary>
        /// Same rule for ObjektArt 4, checked against RechKopf.
        /// </summary>
        private const string _deleteTodosFromClosedInvoices = @"
DELETE FROM dbo.ToDoListe
WHERE 
    ObjektArt = 4 AND 
    (SELECT TOP 1 AK.Status FROM dbo.RechKopf AK WHERE AK.I3D = dbo.TodoListe.ObjectI3D) <> 1 AND 
    Art IN (22, 23, 32, 20, 0, 11, 1, 2, 31, 6)";
        
        /// <summary>
        /// Same rule for ObjektArt 22, checked against VertragKopf.
        /// </summary>
        private const string _deleteTodosFromClosedContracts = @"
DELETE FROM dbo.ToDoListe
WHERE 
    ObjektArt = 22 AND 
    (SELECT TOP 1 AK.Status FROM dbo.VertragKopf AK WHERE AK.I3D = dbo.TodoListe.ObjectI3D) <> 1 AND 
    Art IN (22, 23, 32, 20, 0, 11, 1, 2, 31, 6)";
        
        /// <summary>
        /// Same rule for ObjektArt 7, checked against BestKopf2.
        /// </summary>
        private const string _deleteTodosFromClosedSupplierOrders = @"
DELETE FROM dbo.ToDoListe
WHERE 
    ObjektArt = 7 AND 
    (SELECT TOP 1 AK.Status FROM dbo.BestKopf2 AK WHERE AK.I3D = dbo.TodoListe.ObjectI3D) <> 1 AND 
    Art IN (22, 23, 32, 20, 0, 11, 1, 2, 31, 6)";



        public override int ScriptNumber => 11031;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2102, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Duplicate removal runs first, and each DELETE after it works on whatever rows the
        /// earlier ones left.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _deleteDuplicateTodos;
            yield return _deleteTodosFromClosedOffers;
            yield return _deleteTodosFromClosedOrders;
            yield return _deleteTodosFromClosedDeliveryLists;
            yield return _deleteTodosFromClosedInvoices;
            yield return _deleteTodosFromClosedContracts;
            yield return _deleteTodosFromClosedSupplierOrders;
        }
    }
}
