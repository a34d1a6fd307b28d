/*
 * Copies every mail template with ObjectKind 22 and Status 1 into new rows, in three passes split
 * by TemplatePrio 0, 1 and 2. The source rows stay untouched; each copy keeps the source's texts,
 * addresses, audit columns, RelationshipKindI3D and BranchI3D, gets Status 1 and a null
 * TemplatePrio, and differs by pass only in ObjectI3D and SubObjectKind. GetSqlQueries yields the
 * three inserts in order.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11276 : BaseScriptMethod
    {
        public override int ScriptNumber => 11276;
        public override Version ApplicationVersion => new Version(2, 0, 2204, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        
        /// <summary>
        /// TemplatePrio 0 pass: ObjectI3D becomes null and SubObjectKind is kept. Because every
        /// copy gets a null TemplatePrio, the rows it adds never match the TemplatePrio filters of
        /// the two later passes.
        /// </summary>
        private string _insertGlobalContractMailTemplates = @"INSERT INTO MailVorlagen
          (Status
		  ,MailVerzeichnisseI3D
		  ,Betreff
		  ,Body
		  ,An
		  ,CC
		  ,BCC
		  ,Von
		  ,Name
		  ,ErstelltDatum
		  ,ErstelltVonI3D
		  ,GeaendertDatum
		  ,GeaendertVonI3D
		  ,ObjectI3D
	      ,ObjectKind
          ,SubObjectKind
		  ,TemplatePrio
		  ,RelationshipKindI3D
		  ,BranchI3D)
     SELECT 1 
		  ,MailVerzeichnisseI3D
		  ,Betreff
		  ,Body
		  ,An
		  ,CC
		  ,BCC
		  ,Von
		  ,Name
		  ,ErstelltDatum
		  ,ErstelltVonI3D
		  ,GeaendertDatum
		  ,GeaendertVonI3D
		  ,null
	      ,ObjectKind
          ,SubObjectKind
		  ,null
		  ,RelationshipKindI3D
		  ,BranchI3D
      FROM MailVorlagen WHERE ObjectKind = 22 AND TemplatePrio = 0 AND Status = 1";
        
        /// <summary>
        /// TemplatePrio 1 pass: ObjectI3D is kept and SubObjectKind is overwritten with 86, so a
        /// source row with SubObjectKind 5, say, yields a copy with 86.
        /// </summary>
        private string _insertContractKindMailTemplates = @"INSERT INTO MailVorlagen
          (Status
		  ,MailVerzeichnisseI3D
		  ,Betreff
		  ,Body
		  ,An
		  ,CC
		  ,BCC
		  ,Von
		  ,Name
		  ,ErstelltDatum
		  ,ErstelltVonI3D
		  ,GeaendertDatum
		  ,GeaendertVonI3D
		  ,ObjectI3D
	      ,ObjectKind
          ,SubObjectKind
		  ,TemplatePrio
		  ,RelationshipKindI3D
		  ,BranchI3D)
     SELECT 1 
	      ,MailVerzeichnisseI3D
		  ,Betreff
		  ,Body
		  ,An
		  ,CC
		  ,BCC
		  ,Von
		  ,Name
		  ,ErstelltDatum
		  ,ErstelltVonI3D
		  ,GeaendertDatum
		  ,GeaendertVonI3D
		  ,ObjectI3D
          ,ObjectKind
          ,86
		  ,null
		  ,RelationshipKindI3D
		  ,BranchI3D
      FROM MailVorlagen WHERE ObjectKind = 22 AND TemplatePrio = 1 AND Status = 1";
        
        /// <summary>
        /// TemplatePrio 2 pass: ObjectI3D is kept as in the previous pass, but SubObjectKind is set
        /// to 2.
        /// </summary>
        private string _insertContractMailTemplates = @"INSERT INTO MailVorlagen
          (Status
		  ,MailVerzeichnisseI3D
		  ,Betreff
		  ,Body
		  ,An
		  ,CC
		  ,BCC
		  ,Von
		  ,Name
		  ,ErstelltDatum
		  ,ErstelltVonI3D
		  ,GeaendertDatum
		  ,GeaendertVonI3D
		  ,ObjectI3D
          ,ObjectKind
          ,SubObjectKind
		  ,TemplatePrio
		  ,RelationshipKindI3D
		  ,BranchI3D)
     SELECT 1
	      ,MailVerzeichnisseI3D
		  ,Betreff
		  ,Body
		  ,An
		  ,CC
		  ,BCC
		  ,Von
		  ,Name
		  ,ErstelltDatum
		  ,ErstelltVonI3D
		  ,GeaendertDatum
		  ,GeaendertVonI3D
		  ,ObjectI3D
          ,ObjectKind
          ,2
		  ,null
		  ,RelationshipKindI3D
		  ,BranchI3D
      FROM MailVorlagen WHERE ObjectKind = 22 AND TemplatePrio = 2 AND Status = 1";
        
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _insertGlobalContractMailTemplates;
            yield return _insertContractKindMailTemplates;
            yield return _insertContractMailTemplates;
        }
    }
}
