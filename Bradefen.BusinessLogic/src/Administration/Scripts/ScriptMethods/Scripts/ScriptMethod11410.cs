/*
 * Supplies the SQL for one numbered upgrade step: a guarded CREATE TABLE for DocuFormSettings,
 * then one INSERT per name in a fixed list. GetSqlQueries is an iterator that yields the create
 * text first and then passes each list entry through Update, so statements reach the caller one at
 * a time and in list order. The two private fields hold all the data the iterator reads, and
 * nothing in this class changes them after construction. The class runs no SQL itself; it only
 * produces strings. The remaining overrides report the script's number, version, kind and
 * collection.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Upgrade step that creates the DocuFormSettings table and seeds one inactive row per known
    /// counter name.
    /// </summary>
    internal class ScriptMethod11410 : BaseScriptMethod
    {
        /// <summary>
        /// The value equals the numeric suffix of the class name, 11410, so the two should be kept
        /// in step if either changes.
        /// </summary>
        public override int ScriptNumber => 11410;

        /// <summary>
        /// Being expression-bodied, each read builds a new Version(2, 0, 2212, 0) object; Version
        /// compares by value, so equality checks against it still hold even though the instances
        /// differ.
        /// </summary>
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2212, 0);
        /// <summary>
        /// A constant kind; the generated statements both create a table and fill it with rows.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        /// <summary>
        /// Written fully qualified, so no using directive is needed for the SqlStatements
        /// namespace; the getter always returns SQLScriptCollection4.
        /// </summary>
        public override Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource ScriptCollection => Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Because the method uses yield return, no statement is built until the caller enumerates.
        /// Each new enumeration starts again at the create statement and rebuilds every string from
        /// the current field contents. The sequence has one more statement than _docuFormCounters
        /// has entries, and the caller must run the statements in the order given so that the table
        /// exists before any insert touches it.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // The table must exist before any insert runs, so the create statement is yielded
            // first.
            yield return _createTable;
            // Inserts are not guarded, so running this script a second time adds a duplicate row
            // for every counter.
            foreach (var item in _docuFormCounters)
            {
                // For the entry "prMibT112" this yields INSERT INTO DocuFormSettings
                // (DocuFormCounter, IsActive) VALUES ('prMibT112',0). I3D is left out because it
                // is an identity column that the database fills, starting at 1 and rising by 1.
                // IsActive has to be supplied because the column is NOT NULL and the create
                // statement gives it no default.
                yield return Update(item);
            }
        }

        /// <summary>
        /// Builds a plain INSERT by string concatenation. The names come only from the fixed list
        /// below, and none of them contains a quote.
        /// </summary>
        private string Update(string docuFormCounter)
        {
            // Every seeded counter starts inactive (IsActive = 0), and BradefenCounterTypeI3D stays
            // NULL until it is mapped.
            return @"INSERT INTO DocuFormSettings (DocuFormCounter, IsActive) VALUES ('" + docuFormCounter + "',0)";
        }

        /// <summary>
        /// The guard checks INFORMATION_SCHEMA.COLUMNS, which has rows only when the table exists,
        /// so the create is skipped if the table is already there.
        /// </summary>
        private string _createTable = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'DocuFormSettings' AND C.TABLE_SCHEMA = 'dbo')
				    	CREATE TABLE [dbo].[DocuFormSettings](
                        	[I3D] [int] IDENTITY(1,1) NOT NULL,
                        	[DocuFormCounter] [nvarchar](50) NOT NULL,
                        	[BradefenCounterTypeI3D] [int] NULL,
                        	[IsActive] [bit] NOT NULL,
                            CONSTRAINT [PK_DocuFormSetting] PRIMARY KEY CLUSTERED 
                             (
                             	[I3D] ASC
                             )
                        ) ON [PRIMARY]";

        /// <summary>
        /// One row is inserted per entry, in list order. The names are stored verbatim in an
        /// nvarchar(50) column, so each must stay within 50 characters.
        /// </summary>
        List<string> _docuFormCounters = new List<string>()
        {
            "PageCounter",
            "prMibPrinterTotal",
            "prMibPrinterColor",
            "prMibPrinterBW",
            "prMibCopiesTotal",
            "prMibCopiesColor",
            "prMibCopiesBW",
            "prMibScanTotal",
            "prMibScanColor",
            "prMibScanBW",
            "prMibFaxTotal",
            "prMibFaxColor",
            "prMibFaxBW",
            "prMibSumBW",
            "prMibSumColor",
            "prMibSumTotal",
            "prMibColorLevel1",
            "prMibColorOnlyLevel1",
            "prMibColorLevel2",
            "prMibColorLevel3",
            "prMibHPMaintInterval",
            "prMibHPMaintCounter",
            "prMibT112",
            "prMibT505",
            "prMibT509",
            "prMibT405",
            "prMibT409",
            "prMIBPrinterLargeColor",
            "prMIBPrinterLargeBW",
            "prMIBPrinterLargeTotal",
            "prMibT113",
            "prMibT122",
            "prMibT123",
            "prMibT301",
            "prMibT501",
            "prMibT451",
            "prMIBCopiesLargeColor",
            "prMIBCopiesLargeBW",
            "prMIBCopiesLargeTotal",
            "prMIBScanLargeTotal",
            "prMIBDuplexTotal",
            "prMibT109",
            "prMibT124",
            "prMibA3Simplex",
            "prMibA3Duplex",
            "prMibA3SimplexMono",
            "prMibA3SimplexColor",
            "prMibA3DuplexMono",
            "prMibA3DuplexColor",
            "prMibT101",
            "prMibT103",
            "prMibT102",
            "prMibT106",
            "prMibT105",
            "prMibSheets",
            "prMibNetworkScan",
            "prMibT108",
            "prMibT222",
            "prMibT231",
            "prMibT314",
            "prMibT323",
            "prMibT502",
            "prMibT218",
            "prMibT310",
            "prMibT802",
            "prMibT125",
            "prMibT915",
            "prMibT916",
            "prMibPrinterEcoColor",
            "prMibT121",
            "prMIBPrinterA4Color",
            "prMIBPrinterA4BW",
            "prMIBPrinterA4Total",
            "prMIBPrinterA5Color",
            "prMIBPrinterA5BW",
            "prMIBPrinterA5Total",
            "prMibT325",
            "prMibT326",
            "prMibT329",
            "prMibT330",
            "prMibPrinterBiColor",
            "prMibCopiesBiColor",
            "prMibSumBiColor",
            "prMibT411",
            "prMibT407",
            "prMibT104",
            "prMibPrinterAccentColor",
            "prMibPrinterOfficeColor",
            "prMibPrinterOtherColor",
            "prMibCopiesAccentColor",
            "prMibCopiesOfficeColor",
            "prMibCopiesOtherColor",
            "prMibFaxAccentColor",
            "prMibFaxOfficeColor",
            "prMibFaxOtherColor",
            "prMibFaxSent",
            "prMibEMailSent",
            "prMibPrinterLowColor",
            "prMibCopiesLowColor",
            "prMibSpotColor1",
            "prMibSpotColor2",
            "prMibWhite1",
            "prMibWhite2",
            "prMib2farbig",
            "prMib_HP_PrinterTotal",
            "prMib_HP_PrinterColor",
            "prMib_HP_PrinterMono",
            "prMib_HP_CopyMono",
            "prMib_HP_CopyColor",
            "prMib_HP_CopyTotal",
            "prMib_HP_FaxMono",
            "prMib_HP_FaxColor",
            "prMib_HP_FaxTotal",
            "prMib_HP_ScanMono",
            "prMib_HP_ScanColor",
            "prMib_HP_ScanTotal",
            "prMib_HP_PagesColor",
            "prMib_HP_PagesMono",
            "prMib_HP_PagesTotal",
            "prMibHighlightColorPages",
            "prMibBusinessColorPages",
            "prMibGraphicsColorPages",
            "prMIBPrinterSmallColor",
            "prMIBPrinterSmallBW",
            "prMIBPrinterSmallTotal",
            "prMibFullCutterCount",
            "prMibPrintDistanceTotal",
            "prMibPlotterTotalsqm",
            "prMibPlotterTotalsqft",
            "prMibT473",
            "prMibT475",
            "prMibSaClickPrtMono",
            "prMibSaClickPrtColor",
            "prMibSaClickPrtTotal",
            "prMibSaClickPrtScan",
            "prMibMonoTotalNACov",
            "prMibColorTotalNACov",
            "prMibMonoTotalLowCov",
            "prMibColorTotalLowCov",
            "prMibMonoTotalMidCov",
            "prMibColorTotalMidCov",
            "prMibMonoTotalHiCov",
            "prMibColorTotalHiCov",
            "prMibT120",
            "prMibPFullColor",
            "prMibCFullColor",
            "prMibPSingleColor",
            "prMibCSingleColor",
            "prMibT304",
            "prMibT303",
            "prMibT201",
            "prMibT202",
            "prMibT229",
            "prMibT230",
            "prMibT321",
            "prMibT322"
        };
        /// <summary>
        /// Instance field initializers run before this base() call. Both the create text and the
        /// counter list are therefore already set when the base constructor runs, and the empty
        /// body adds nothing further.
        /// </summary>
        public ScriptMethod11410() : base()
        {
        }
    }
}
