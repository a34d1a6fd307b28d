/*
 * Data contract for one receipt provision entry: receiver, employee ids, share and provision
 * percentages, source, material groups and value. It also holds static helpers that decide when
 * two provisions, or two collections of them, count as equal. The collection overload checks nulls
 * and counts, then calls the single-item overload to find a match for each left item.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;

  [DataContract]
  public class ReceiptProvision
  {
    [DataMember]
    public ReceiptProvisionReceiver Receiver { get; set; }

    [DataMember]
    public int? EmployeeI3D { get; set; }

    /// <summary>
    /// Gets or sets the employee to filter the customers on. If this is set, the only customers
    /// to be considered are the ones, where this employee is provision manager.
    /// </summary>
    [DataMember]
    public int? FilterEmployeeI3D { get; set; }

    /// <summary>
    /// Compared by decimal value in ProvisionsAreEqual, so 10.0 and 10.00 count as the same share.
    /// </summary>
    [DataMember]
    public decimal SharePercentage { get; set; }

    [DataMember]
    public decimal ProvisionPercentage { get; set; }

    [DataMember]
    public ReceiptProvisionSource Source { get; set; }

    [DataMember]
    public List<ReceiptProvisionSourceMaterialGroup> SourceMaterialGroups { get; set; }

    [DataMember]
    public ReceiptProvisionValue Value { get; set; }

    [DataMember]
    public string Description { get; set; }

    /// <summary>
    /// Two null collections are equal and one null collection is not. With equal counts, each left
    /// item must match at least one right item via the single-item overload. Items aren't paired
    /// off, so left {A, A} and right {A, B} compare equal.
    /// </summary>
    public static bool ProvisionsAreEqual(ICollection<ReceiptProvision> left, ICollection<ReceiptProvision> right)
    {
      if (left == null && right == null)
      {
        return true;
      }
      else if (left == null || right == null)
      {
        return false;
      }
      else if (left.Count != right.Count)
      {
        return false;
      }
      else
      {
        // Runs the single-item comparison up to left.Count × right.Count times.
        return left.All(f => right.Any(d => ProvisionsAreEqual(f, d)));
      }
    }

    /// <summary>
    /// EmployeeI3D is compared only when both receivers are FixedEmployee; Description is ignored, and
    /// a null material group list counts as empty.
    /// </summary>
    public static bool ProvisionsAreEqual(ReceiptProvision left, ReceiptProvision right)
    {
      if (left == null && right == null)
      {
        return true;
      }
      else if (left == null || right == null)
      {
        return false;
      }
      else if (left.Receiver != right.Receiver
        || (left.Receiver == ReceiptProvisionReceiver.FixedEmployee && right.Receiver == ReceiptProvisionReceiver.FixedEmployee && left.EmployeeI3D != right.EmployeeI3D)
        || left.SharePercentage != right.SharePercentage
        || left.ProvisionPercentage != right.ProvisionPercentage
        || left.Source != right.Source
        || (left.SourceMaterialGroups == null ? 0 : left.SourceMaterialGroups.Count) != (right.SourceMaterialGroups == null ? 0 : right.SourceMaterialGroups.Count)
        || left.Value != right.Value
        || left.FilterEmployeeI3D != right.FilterEmployeeI3D)
      {
        return false;
      }
      else
      {
        // Counts already match here, and null lists are treated as empty. Each left group must
        // find a right group with the same MaterialGroupI3D and SubMaterialGroupI3D; as with the
        // collection overload, groups are not paired one-to-one.
        foreach (var leftMaterialGroup in left.SourceMaterialGroups ?? new List<ReceiptProvisionSourceMaterialGroup>())
        {
          var anyRightGroup = (right.SourceMaterialGroups ?? new List<ReceiptProvisionSourceMaterialGroup>()).Any(rightMaterialGroup => rightMaterialGroup.MaterialGroupI3D == leftMaterialGroup.MaterialGroupI3D && rightMaterialGroup.SubMaterialGroupI3D == leftMaterialGroup.SubMaterialGroupI3D);
          if (!anyRightGroup)
          {
            return false;
          }
        }

        return true;
      }
    }
  }
}
