using System;
using Bradefen.Core;

namespace Bradefen.Interfaces.Sales.Receipts
{
  public static class ReceiptWithContractExtensions
  {
    /// <summary>
    /// Runs the action unchanged when no contract is given, where both null and 0 count as none;
    /// otherwise it runs under the temporary contract.
    /// </summary>
    public static T WithTemporaryContractI3DIfValid<T>(this IReceiptBase receipt, int? contractI3D, Func<T> action)
    {
      Guard.NotNull(receipt, nameof(receipt));
      Guard.NotNull(action, nameof(action));

      // A contract id of 0 is never applied, so the receipt keeps its current contract.
      if (contractI3D == null || contractI3D == 0)
      {
        return action();
      }

      return receipt.WithTemporaryContractI3D(contractI3D, action);
    }

    /// <summary>
    /// Void overload; it wraps the action in one that returns null so the generic version can be
    /// reused.
    /// </summary>
    public static void WithTemporaryContractI3D(this IReceiptBase receipt, int? contractI3D, Action action)
    {
      Guard.NotNull(receipt, nameof(receipt));
      Guard.NotNull(action, nameof(action));

      receipt.WithTemporaryContractI3D(contractI3D, () => { action(); return (object)null; });
    }

    /// <summary>
    /// Führt die Aktion <paramref name="action"/> aus, wobei angenommen wird, dass der Kunde des Belegs (<paramref name="receipt" />)
    /// den Vertrag mit der ID <paramref name="contractI3D" /> gewählt habe. Nach Ausführung wird der vorherige Vertrag wieder eingesetzt.
    /// </summary>
    /// <typeparam name="T">Der Rückgabetyp der Aktion</typeparam>
    /// <param name="receipt">Der Beleg</param>
    /// <param name="contractI3D">Der Vertrag</param>
    /// <param name="action">Die Aktion</param>
    /// <returns>Das Ergebnis von <paramref name="action" /></returns>
    public static T WithTemporaryContractI3D<T>(this IReceiptBase receipt, int? contractI3D, Func<T> action)
    {
      Guard.NotNull(receipt, nameof(receipt));
      Guard.NotNull(action, nameof(action));

      // The using block restores the previous contract even when the action throws.
      using (receipt.TemporarilySetContractI3D(contractI3D))
      {
        return action();
      }
    }

    /// <summary>
    /// Setzt temporär den Vertrag mit der ID <paramref name="contractI3D" /> für den Beleg <paramref name="receipt" />. Es obliegt dem Aufrufenden, das ergebnis der Methode zu Entsorgen wenn der
    /// temporäre Vertreter nicht mehr benötigt wird oder von einem Beleg zum anderen gewechselt wird.
    /// </summary>
    /// <param name="receipt">Der Beleg</param>
    /// <param name="contractI3D">Der Vertrag</param>
    /// <returns>Ergebnis zum Rückgaben des Verträge</returns>
    public static IDisposable TemporarilySetContractI3D(this IReceiptBase receipt, int? contractI3D)
    {
      Guard.NotNull(receipt, nameof(receipt));

      // Receipts that carry no contract get a no-op disposable, so callers can always dispose the
      // result.
      var receiptWithContract = receipt as IReceiptWithContract;
      if (receiptWithContract == null)
      {
        return new Bradefen.Core.Utils.DisposableAction(() => { });
      }

      // The old value is captured before it is overwritten; nested calls therefore restore in
      // reverse order when they are disposed innermost first.
      var previousContractI3D = receiptWithContract.ContractI3D;
      receiptWithContract.ContractI3D = contractI3D;

      return new Bradefen.Core.Utils.DisposableAction(() =>
      {
        receiptWithContract.ContractI3D = previousContractI3D;
      });
    }
  }
}
