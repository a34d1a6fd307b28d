/*
 * Holds one crawler scan schedule entry: an interval count with its kind, plus an optional machine
 * name, personal group and category that together form its display text. IntervallKind is an enum
 * in code, and IntervallKindDB exposes the same value as a plain int, so both views always read
 * and write one stored value. DisplayText is computed on each read and never stored, and ToString
 * returns it.
 */
using Bradefen.Data.Entities.Monitoring.Invenigate.Crawler.Personal;
using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler;
/// <summary>
/// CrawlerScanConfiguration
/// </summary>
[Serializable]
public class CrawlerScanConfiguration : DBEntity
{
    /// <summary>
    /// ConfigScanIntervall
    /// </summary>
    public virtual int Intervall { get; set; }

    /// <summary>
    /// ConfigScanIntervall
    /// </summary>
    public virtual CrawlerIntervallKind IntervallKind { get; set; }

    /// <summary>
    /// ConfigScanIntervall as an int for Database
    /// </summary>
    public virtual int IntervallKindDB
    {
        get
        {
            return (int)IntervallKind;
        }
        set
        {
            // Any int is cast without a range check, so an undefined number such as 99 is kept and
            // read back as 99.
            IntervallKind = (CrawlerIntervallKind)value;
        }
    }

    /// <summary>
    /// Crawler Personal Group
    /// </summary>
    public virtual CrawlerScanPersonalGroup CrawlerPersonalGroup { get; set; }

    /// <summary>
    /// Name of the Machine
    /// </summary>
    public virtual string MachineName { get; set; }

    /// <summary>
    /// Crawler Category
    /// </summary>
    public virtual CrawlerScanCategory CrawlerCategory { get; set; }

    /// <summary>
    /// ChangedData
    /// </summary>
    public virtual bool ChangedData { get; set; }

    /// <summary>
    /// Changed
    /// </summary>
    public virtual bool Changed { get; set; }

    /// <summary>
    /// Display Text
    /// </summary>
    public virtual string DisplayText
    {
        // Appends each present part in the order machine name, group name, category name, and puts
        // " | " before a part only when text already exists. For example, MachineName "PC1", no
        // group and category "Office" give "PC1 | Office", and all three missing give an empty
        // string.
        get
        {
            string newWord = string.Empty;

            if (!string.IsNullOrWhiteSpace(this.MachineName))
            {
                if (!string.IsNullOrWhiteSpace(newWord))
                {
                    newWord += " | ";
                }

                newWord += this.MachineName;
            }
            // Only the group reference is tested, not its name, so a group whose name is null
            // still adds a separator after existing text.
            if (this.CrawlerPersonalGroup != null)
            {
                if (!string.IsNullOrWhiteSpace(newWord))
                {
                    newWord += " | ";
                }

                newWord += this.CrawlerPersonalGroup.GroupName;
            }
            if (this.CrawlerCategory != null)
            {
                if (!string.IsNullOrWhiteSpace(newWord))
                {
                    newWord += " | ";
                }

                newWord += this.CrawlerCategory.CategoryName;
            }

            return newWord;
        }
    }

    /// <summary>
    /// Lists and debug views show the same joined text, or an empty string when no part is set.
    /// </summary>
    public override string ToString() => this.DisplayText;
}
