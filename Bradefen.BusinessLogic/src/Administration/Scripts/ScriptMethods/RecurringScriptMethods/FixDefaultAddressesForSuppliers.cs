/*
 * Repairs suppliers whose default address is wrong in either of two parallel address stores:
 * AccountAddresses.IsDefault for accounts linked to suppliers, and Anschrif.KreditorDefault for
 * Kreditor rows. A shared chain of common table expressions finds suppliers whose number of
 * default addresses is not exactly one on either side. It picks one replacement default per
 * incorrect side and exposes the result as IncorrectDefaultAddressesWithFixes. Each of four UPDATE
 * statements is appended to that chain, so every batch recomputes the problems from the data as it
 * stands when that batch runs.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.RecurringScriptMethods;

/// <summary>
/// Produces SQL text only and holds no state beyond the constant fragments below; which rows change
/// is decided entirely inside the SQL.
/// </summary>
internal class FixDefaultAddressesForSuppliers : BaseRecurringScriptMethod
{
    /// <summary>
    /// Ends after the last CTE, so it is only valid SQL with an UPDATE appended. Each side groups
    /// its addresses and keeps suppliers whose default count is not 1: a count of 0 sets
    /// HasNoDefaultAddress, a count of 3 sets HasMultipleDefaultAddresses, and a count of 1 drops
    /// the supplier. The FULL JOIN pairs the sides by new supplier Number equal to old Kreditor
    /// I3D. A side without a row has NULL flags and is treated as perfect. Each fix prefers the
    /// address mirroring the perfect side's default, then the highest active I3D, then the highest
    /// inactive one.
    /// </summary>
    private const string Select = """

                                              WITH 
                                              NewStructureIncorrectDefaultAddresses AS
                                              (
                                                  SELECT 
                                                      AccountI3D = A.I3D,
                                                      SupplierI3D = AC.Number,
                                                      HasNoDefaultAddress = IIF(SUM(CAST(ISNULL(AA.IsDefault, 0) AS INT)) = 0, 1, 0),
                                                      HasMultipleDefaultAddresses = IIF(SUM(CAST(ISNULL(AA.IsDefault, 0) AS INT)) > 0, 1, 0)
                                                  FROM dbo.Accounts A
                                                  INNER JOIN dbo.AccountAddresses AA ON AA.AccountI3D = A.I3D
                                                  INNER JOIN dbo.AccountTypeToAccounts ATTA ON ATTA.AccountI3D = A.I3D
                                                  INNER JOIN dbo.AccountSuppliers AC ON AC.I3D = ATTA.AccountSupplierI3D
                                                  GROUP BY A.I3D, AC.Number
                                                  HAVING SUM(CAST(ISNULL(AA.IsDefault, 0) AS INT)) <> 1
                                              ),
                                              OldStructureIncorrectDefaultAddresses AS
                                              (
                                                  SELECT
                                                      SupplierI3D = K.I3D, 
                                                      HasNoDefaultAddress = IIF(SUM(CAST(ISNULL(A.KreditorDefault, 0) AS INT)) = 0, 1, 0),
                                                      HasMultipleDefaultAddresses = IIF(SUM(CAST(ISNULL(A.KreditorDefault, 0) AS INT)) > 0, 1, 0)
                                                  FROM dbo.Kreditor K
                                                  INNER JOIN dbo.Anschrif A ON A.Kreditor = K.I3D
                                                  GROUP BY K.I3D
                                                  HAVING SUM(CAST(ISNULL(A.KreditorDefault, 0) AS INT)) <> 1
                                              ),
                                              IncorrectDefaultAddresses AS
                                              (
                                                  SELECT 
                                                      AccountI3D = ISNULL(N.AccountI3D, (SELECT MAX(ASA.AccountI3D) FROM cvw_AccountSearchAcc ASA WHERE ASA.SupplierNumber = ISNULL(N.SupplierI3D, O.SupplierI3D))), 
                                                      SupplierI3D = ISNULL(N.SupplierI3D, O.SupplierI3D), 
                                                      NewHasNoDefaultAddress = N.HasNoDefaultAddress,
                                                      NewHasMultipleDefaultAddresses = N.HasMultipleDefaultAddresses,
                                                      OldHasNoDefaultAddress = O.HasNoDefaultAddress,
                                                      OldHasMultipleDefaultAddresses = O.HasMultipleDefaultAddresses
                                                  FROM NewStructureIncorrectDefaultAddresses N
                                                  FULL JOIN OldStructureIncorrectDefaultAddresses O ON O.SupplierI3D = N.SupplierI3D
                                              ),
                                              FixForNewHasNoDefaultAddress AS
                                              (
                                                  SELECT
                                                      I.AccountI3D, 
                                                      I.SupplierI3D,
                                                      AccountAddressI3D = COALESCE(MAX(AAO.I3D), MAX(AA.I3D), MAX(AAD.I3D))
                                                  FROM IncorrectDefaultAddresses I
                                                  -- If the old structure is perfect, we take the default from the old structure
                                                  -- MAX(A.I3D) is only needed because SQL Server might evaluate the subselect even when 'I.OldHasNoDefaultAddress IS NULL' which would lead to errors
                                                  LEFT JOIN dbo.AccountAddresses AAO ON AAO.AccountI3D = I.AccountI3D AND I.OldHasNoDefaultAddress IS NULL AND AAO.OldReferenceI3D = (SELECT MAX(A.I3D) FROM Anschrif A WHERE A.Kreditor = I.SupplierI3D AND A.KreditorDefault = 1)
                                                  -- Otherwise try to find a active address
                                                  LEFT JOIN dbo.AccountAddresses AA ON AA.AccountI3D = I.AccountI3D AND AA.IsActive = 1
                                                  -- Fall back to a deactivated address if needed
                                                  LEFT JOIN dbo.AccountAddresses AAD ON AAD.AccountI3D = I.AccountI3D AND AAD.IsActive = 0
                                                  WHERE I.NewHasNoDefaultAddress = 1
                                                  GROUP BY I.AccountI3D, I.SupplierI3D
                                              ),
                                              FixForNewHasMultipleDefaultAddresses AS
                                              (
                                                  SELECT
                                                      I.AccountI3D, 
                                                      I.SupplierI3D,
                                                      AccountAddressI3D = COALESCE(MAX(AAO.I3D), MAX(AA.I3D), MAX(AAD.I3D))
                                                  FROM IncorrectDefaultAddresses I
                                                  -- If the old structure is perfect, we take the default from the old structure
                                                  -- MAX(A.I3D) is only needed because SQL Server might evaluate the subselect even when 'I.OldHasNoDefaultAddress IS NULL' which would lead to errors
                                                  LEFT JOIN dbo.AccountADdresses AAO ON AAO.AccountI3D = I.AccountI3D AND I.OldHasMultipleDefaultAddresses IS NULL AND AAO.OldReferenceI3D = (SELECT MAX(A.I3D) FROM Anschrif A WHERE A.Kreditor = I.SupplierI3D AND A.KreditorDefault = 1)
                                                  -- Otherwise try to find a active address
                                                  LEFT JOIN dbo.AccountAddresses AA ON AA.AccountI3D = I.AccountI3D AND AA.IsDefault = 1 AND AA.IsActive = 1                        
                                                  -- Fall back to a deactivated address if needed
                                                  LEFT JOIN dbo.AccountAddresses AAD ON AAD.AccountI3D = I.AccountI3D AND AAD.IsDefault = 1 AND AAD.IsActive = 0
                                                  WHERE I.NewHasMultipleDefaultAddresses = 1
                                                  GROUP BY I.AccountI3D, I.SupplierI3D
                                              ),
                                              FixForOldHasNoDefaultAddress AS
                                              (
                                                  SELECT 
                                                      I.AccountI3D,
                                                      I.SupplierI3D,
                                                      AnschrifI3D = COALESCE(MAX(AN.I3D), MAX(A.I3D), MAX(AD.I3D))
                                                  FROM IncorrectDefaultAddresses I
                                                  -- If the new structure is perfect, we take the default from the new structure
                                                  -- MAX(ASA.AddressOldReferenceI3D) is only needed because SQL Server might evaluate the subselect even when 'I.NewHasNoDefaultAddress IS NULL' which would lead to errors
                                                  LEFT JOIN dbo.Anschrif AN ON AN.Kreditor = I.SupplierI3D AND I.NewHasNoDefaultAddress IS NULL AND AN.I3D = (SELECT MAX(ASA.AddressOldReferenceI3D) FROM dbo.cvw_AccountSearchAcc ASA WHERE ASA.SupplierNumber = I.SupplierI3D AND ASA.IsDefaultAddress = 1)
                                                  -- At first try to find a active address
                                                  LEFT JOIN dbo.Anschrif A ON A.Kreditor = I.SupplierI3D AND A.[Status] = 1                      
                                                  -- Fall back to a deactivated address if needed
                                                  LEFT JOIN dbo.Anschrif AD ON AD.Kreditor = I.SupplierI3D AND AD.[Status] = 0
                                                  WHERE I.OldHasNoDefaultAddress = 1
                                                  GROUP BY I.AccountI3D, I.SupplierI3D
                                              ),
                                              FixForOldHasMultipleDefaultAddresses AS
                                              (
                                                  SELECT 
                                                      I.AccountI3D,
                                                      I.SupplierI3D,
                                                      AnschrifI3D = COALESCE(MAX(AN.I3D), MAX(A.I3D), MAX(AD.I3D))
                                                  FROM IncorrectDefaultAddresses I
                                                  -- If the new structure is perfect, we take the default from the new structure
                                                  -- MAX(ASA.AddressOldReferenceI3D) is only needed because SQL Server might evaluate the subselect even when 'I.NewHasMultipleDefaultAddresses IS NULL' which would lead to errors
                                                  LEFT JOIN dbo.Anschrif AN ON AN.Kreditor = I.SupplierI3D AND I.NewHasMultipleDefaultAddresses IS NULL AND AN.I3D = (SELECT MAX(ASA.AddressOldReferenceI3D) FROM dbo.cvw_AccountSearchAcc ASA WHERE ASA.SupplierNumber = I.SupplierI3D AND ASA.IsDefaultAddress = 1)
                                                  -- At first try to find a active address
                                                  LEFT JOIN dbo.Anschrif A ON A.Kreditor = I.SupplierI3D AND A.KreditorDefault = 1 AND A.[Status] = 1
                                                  -- Fall back to a deactivated address if needed
                                                  LEFT JOIN dbo.Anschrif AD ON AD.Kreditor = I.SupplierI3D AND AD.KreditorDefault = 1 AND AD.[Status] = 0
                                                  WHERE I.OldHasMultipleDefaultAddresses = 1
                                                  GROUP BY I.AccountI3D, I.SupplierI3D
                                              ),
                                              IncorrectDefaultAddressesWithFixes AS
                                              (    
                                                  SELECT 
                                                      I.AccountI3D, 
                                                      I.SupplierI3D, 
                                                      NewStructureIsPerfect = IIF(I.NewHasNoDefaultAddress IS NULL, 1, 0),
                                                      I.NewHasNoDefaultAddress,
                                                      NewHasNoDefaultAddressFix = FFNNDA.AccountAddressI3D,
                                                      I.NewHasMultipleDefaultAddresses,
                                                      NewHasMultipleDefaultAddressesFix = FFNMDA.AccountAddressI3D,
                                                      OldStructureIsPerfect = IIF(I.OldHasNoDefaultAddress IS NULL, 1, 0),
                                                      I.OldHasNoDefaultAddress,
                                                      OldHasNoDefaultAddressFix = FFONDA.AnschrifI3D,
                                                      I.OldHasMultipleDefaultAddresses,
                                                      OldHasMultipleDefaultAddressesFix = FFOMDA.AnschrifI3D
                                                  FROM IncorrectDefaultAddresses I
                                                  LEFT JOIN FixForNewHasNoDefaultAddress FFNNDA ON FFNNDA.AccountI3D = I.AccountI3D
                                                  LEFT JOIN FixForNewHasMultipleDefaultAddresses FFNMDA ON FFNMDA.AccountI3D = I.AccountI3D
                                                  LEFT JOIN FixForOldHasNoDefaultAddress FFONDA ON FFONDA.SupplierI3D = I.SupplierI3D
                                                  LEFT JOIN FixForOldHasMultipleDefaultAddresses FFOMDA ON FFOMDA.SupplierI3D = I.SupplierI3D
                                              )

                                              """;

    /// <summary>
    /// Mirrors the Kreditor default into accounts whose Kreditor side is correct. The fix there is
    /// the AccountAddresses row whose OldReferenceI3D points at the KreditorDefault Anschrif row,
    /// falling back to the highest active I3D, then inactive. Every address of a matched account is
    /// rewritten, 1 for the chosen I3D and 0 for all others, which clears surplus defaults in the
    /// same pass. The Select sets either the no-default or the multiple-defaults flag for an
    /// incorrect side, not both, so ISNULL takes the fix for whichever applies. A NULL fix compares
    /// as unknown, and IIF then writes 0 to every address.
    /// </summary>
    private const string UpdateNewStructureWhereOldStructureIsPerfect = """

                                                                        UPDATE A
                                                                        SET IsDefault = IIF(A.I3D = ISNULL(I.NewHasNoDefaultAddressFix, I.NewHasMultipleDefaultAddressesFix), 1, 0)
                                                                        FROM dbo.AccountAddresses A
                                                                        INNER JOIN IncorrectDefaultAddressesWithFixes I ON I.AccountI3D = A.AccountI3D
                                                                        WHERE I.OldStructureIsPerfect = 1
                                                                        """;

    /// <summary>
    /// Counterpart for Kreditor rows where the account side is correct. The fix is the Anschrif row
    /// that cvw_AccountSearchAcc reports as AddressOldReferenceI3D of the supplier's default
    /// account address, falling back to the highest active Anschrif I3D, then the highest inactive
    /// one. All Anschrif rows of the supplier are rewritten, so only the chosen row keeps
    /// KreditorDefault = 1.
    /// </summary>
    private const string UpdateOldStructureWhereNewStructureIsPerfect = """

                                                                        UPDATE A
                                                                        SET KreditorDefault = IIF(A.I3D = ISNULL(I.OldHasNoDefaultAddressFix, I.OldHasMultipleDefaultAddressesFix), 1, 0)
                                                                        FROM dbo.Anschrif A
                                                                        INNER JOIN IncorrectDefaultAddressesWithFixes I ON I.SupplierI3D = A.Kreditor
                                                                        WHERE I.NewStructureIsPerfect = 1
                                                                        """;

    /// <summary>
    /// Repairs accounts whose own defaults are wrong, whatever the state of the Kreditor side.
    /// Where the Kreditor side is also incorrect, no mirrored address applies, and the fix is the
    /// highest active I3D, else the highest inactive one. With multiple defaults, only addresses
    /// already flagged as default are candidates. Example: defaults on address 7 (active) and
    /// address 9 (inactive) yield COALESCE(NULL, 7, 9) = 7, so 7 stays default and 9 is cleared.
    /// </summary>
    private const string UpdateNewStructure = """

                                              UPDATE A
                                              SET IsDefault = IIF(A.I3D = ISNULL(I.NewHasNoDefaultAddressFix, I.NewHasMultipleDefaultAddressesFix), 1, 0)
                                              FROM dbo.AccountAddresses A
                                              INNER JOIN IncorrectDefaultAddressesWithFixes I ON I.AccountI3D = A.AccountI3D
                                              WHERE I.NewStructureIsPerfect = 0
                                              """;

    /// <summary>
    /// Repairs Kreditor rows whose own defaults are wrong. When this runs after UpdateNewStructure,
    /// accounts that batch fixed drop out of the new side of the recomputed Select.
    /// NewStructureIsPerfect is then 1, and the fix prefers the Anschrif row linked to the
    /// account's new default, keeping both sides in agreement. Otherwise the highest active
    /// Anschrif I3D wins, then the highest inactive one. For multiple defaults, only rows already
    /// flagged KreditorDefault are considered.
    /// </summary>
    private const string UpdateOldStructure = """

                                              UPDATE A
                                              SET KreditorDefault = IIF(A.I3D = ISNULL(I.OldHasNoDefaultAddressFix, I.OldHasMultipleDefaultAddressesFix), 1, 0)
                                              FROM dbo.Anschrif A
                                              INNER JOIN IncorrectDefaultAddressesWithFixes I ON I.SupplierI3D = A.Kreditor
                                              WHERE I.OldStructureIsPerfect = 0
                                              """;

    /// <inheritdoc />
    public override IEnumerable<string> GetScripts()
    {
        // Each batch repeats the full CTE chain because a WITH clause covers only the single
        // statement that follows it. Repeating the chain also means each batch sees the rows
        // written by the batches before it.
        yield return Select + UpdateNewStructureWhereOldStructureIsPerfect;
        // A supplier is listed only while at least one side is incorrect. A supplier repaired by
        // the previous batch had a correct Kreditor side, so it no longer appears and cannot be
        // rewritten here.
        yield return Select + UpdateOldStructureWhereNewStructureIsPerfect;
        // Placed before the last batch so that the account defaults it settles can be mirrored
        // into Anschrif when the last batch recomputes the Select.
        yield return Select + UpdateNewStructure;
        // Any supplier still listed with an incorrect Kreditor side is handled here, whether or
        // not its accounts were changed by the earlier batches.
        yield return Select + UpdateOldStructure;
    }
}
