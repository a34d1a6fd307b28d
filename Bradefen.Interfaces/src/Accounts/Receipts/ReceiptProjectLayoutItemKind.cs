/*
 * Lists receipt project layout item kinds numbered from 1, so the default value 0 matches no
 * member.
 */
using System;

namespace Bradefen.Interfaces.Accounts.Receipts
{
    public enum ReceiptProjectLayoutItemKind
    {
        Index = 1,
        Cover = 2,
        Word = 3,
        Excel = 4,
        Positions = 5,
        PdfFile = 6,
        Report = 7
    }
}
