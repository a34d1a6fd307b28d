/*
 * Yields, in order, the SQL that creates three tables (mass-update templates, their items and
 * price-update settings), then the foreign keys linking them to each other and to Personal. The
 * method is an iterator, so each statement is built only when the caller enumerates to it. All
 * tables come before any foreign key, so each table a constraint points at, including
 * PriceUpdateSettings created third, already exists when that constraint runs.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

class ScriptMethod11434 : BaseScriptMethod
{
    public override Version ApplicationVersion
    {
        get
        {
            // A new Version object is built on each read. This script reports 2.0.2304.0, while
            // the other two scripts here report 2.0.2303.0.
            return new Version(2, 0, 2304, 0);
        }
    }

    public override IEnumerable<string> GetSqlQueries()
    {
        // Each tuple gives a column name, a SQL type, a flag and a fourth value that is null
        // throughout. The flag is false for Caption, Description, the audit columns and IsActive,
        // and true for the scheduling, execution and settings columns.
        yield return ScriptHelpers.AddTableIfNotExists("dbo", "MassUpdateTemplate",
            ("Caption", "NVARCHAR(250)", false, null),
            ("Description", "NVARCHAR(4000)", false, null),
            ("CreatedAt", "DATETIME2(0)", false, null),
            ("ChangedAt ", "DATETIME2(0)", false, null),
            ("CreatedByI3D", "INT", false, null),
            ("ChangedByI3D", "INT", false, null),
            ("AutoUpdateAt", "DATETIME2(0)", true, null),
            ("UpdateExecutedAt", "DATETIME2(0)", true, null),
            ("ExecutedByI3D", "INT", true, null),
            ("IsExecuted", "BIT", true, null),
            ("IsActive", "BIT", false, null),
            ("PriceUpdateSettingsI3D", "INT", true, null)
            );

        // Items point to their template through MassUpdateTemplateI3D and can carry up to six new
        // prices. Each price is DECIMAL(18,6), which holds twelve digits before the point and six
        // after.
        yield return ScriptHelpers.AddTableIfNotExists("dbo", "MassUpdateTemplateItems",
            ("MassUpdateTemplateI3D", "INT", false, null),
            ("ObjectI3D", "INT", false, null),
            ("ObjectKind", "INT", false, null),
            ("AdditionalObjectI3D", "INT", true, null),
            ("NewPurchasePrice", "DECIMAL(18,6)", true, null),
            ("NewBasePrice", "DECIMAL(18,6)", true, null),
            ("NewPrice1", "DECIMAL(18,6)", true, null),
            ("NewPrice2", "DECIMAL(18,6)", true, null),
            ("NewPrice3", "DECIMAL(18,6)", true, null),
            ("NewPrice4", "DECIMAL(18,6)", true, null),
            ("IsExecuted", "BIT", true, null),
            ("ExecutedAt", "DATETIME2(0)", true, null),
            ("ExecutedByI3D", "INT", true, null),
            ("FailureMessage", "NVARCHAR(250)", true, null)
            );


        yield return ScriptHelpers.AddTableIfNotExists("dbo", "PriceUpdateSettings",
            ("UpdateEkForReceipt", "BIT", true, null),
            ("UpdateVkForReceipt", "BIT", true, null),
            ("IsArticleUpdate", "BIT", true, null),
            ("IsReceiptUpdate", "BIT", true, null),
            ("UpdateObjectKind1", "INT", true, null),
            ("UpdateObjectKind2", "INT", true, null),
            ("UpdateObjectKind3", "INT", true, null),
            ("UpdateObjectKind4", "INT", true, null),
            ("UpdateObjectKind5", "INT", true, null),
            ("UpdateObjectKind6", "INT", true, null)
            );

        // Every constraint passes No_Action for both of its actions, so no cascading behaviour is
        // requested toward the Personal, template or settings rows being referenced.
        yield return ScriptHelpers.AddForeignKeyIfNotExists("dbo", "MassUpdateTemplate", "CreatedByI3D", "Personal",
            "I3D", ForeignKeyActions.No_Action, ForeignKeyActions.No_Action);

        yield return ScriptHelpers.AddForeignKeyIfNotExists("dbo", "MassUpdateTemplate", "ChangedByI3D", "Personal",
            "I3D", ForeignKeyActions.No_Action, ForeignKeyActions.No_Action);

        yield return ScriptHelpers.AddForeignKeyIfNotExists("dbo", "MassUpdateTemplate", "ExecutedByI3D", "Personal",
            "I3D", ForeignKeyActions.No_Action, ForeignKeyActions.No_Action);

        yield return ScriptHelpers.AddForeignKeyIfNotExists("dbo", "MassUpdateTemplate", "PriceUpdateSettingsI3D", "PriceUpdateSettings",
            "I3D", ForeignKeyActions.No_Action, ForeignKeyActions.No_Action);

        yield return ScriptHelpers.AddForeignKeyIfNotExists("dbo", "MassUpdateTemplateItems", "MassUpdateTemplateI3D", "MassUpdateTemplate",
            "I3D", ForeignKeyActions.No_Action, ForeignKeyActions.No_Action);

        yield return ScriptHelpers.AddForeignKeyIfNotExists("dbo", "MassUpdateTemplateItems", "ExecutedByI3D", "Personal",
            "I3D", ForeignKeyActions.No_Action, ForeignKeyActions.No_Action);
    }
}
