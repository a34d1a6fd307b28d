/*
 * Supplies one SQL batch that creates the AccountActivityForReceipt table, which ties a receipt
 * (given by kind, id and number) to a row of AccountActivities. The batch is guarded by an
 * INFORMATION_SCHEMA check, so running it again leaves an existing table untouched.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11321 : BaseScriptMethod
{
    public override int ScriptNumber => 11321;

    public override Version ApplicationVersion => new Version(2, 0, 2208, 0);

    /// <summary>
    /// Deleting or renumbering an AccountActivities row cascades to its rows here, and the unique
    /// clustered index rejects a repeated ReceiptKind, ReceiptI3D and AccountActivityI3D
    /// combination.
    /// </summary>
    private string createTableAccountActivityForReceipt = @"
IF NOT EXISTS 
(
    SELECT * 
    FROM INFORMATION_SCHEMA.TABLES 
    WHERE TABLE_NAME = 'AccountActivityForReceipt'
) 
BEGIN    
    CREATE TABLE AccountActivityForReceipt
    (
    I3D INT NOT NULL IDENTITY(1,1) ,
    ReceiptKind INT NOT NULL,
    ReceiptI3D INT NOT NULL,
    AccountActivityI3D INT NOT NULL,
    ReceiptNumber INT NOT NULL
    )
     
    ALTER TABLE dbo.AccountActivityForReceipt 
    ADD CONSTRAINT FK_AccountActivityForReceipt_AccountActivity FOREIGN KEY(AccountActivityI3D) 
    REFERENCES AccountActivities(I3D)
    ON UPDATE CASCADE 
    ON DELETE CASCADE

    CREATE UNIQUE CLUSTERED INDEX CI_AccountActivityForReceipt_ReceiptKind_ReceiptI3D_AccountActivityI3D ON dbo.AccountActivityForReceipt (ReceiptKind, ReceiptI3D, AccountActivityI3D);
END
";

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return createTableAccountActivityForReceipt;
    }
}
