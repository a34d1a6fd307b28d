/*
 * Static price arithmetic: converts a base price by a currency factor, applies a percent rebate
 * and tax, and multiplies by quantity. Overloads with a precision round with
 * MidpointRounding.AwayFromZero after each step, while the others return raw results. Every method
 * taking a currency factor first treats zero (for double, anything within 0.0000001 of it) as 1.
 * The overloads build on each other, so gross prices are taxed from an already rounded net price.
 */
using System;

namespace Bradefen.Interfaces.DataExchange.BookKeeping;

public static class CalculationUtils
{
    /// <summary>
    /// Tax amount for a net total at a percent rate, rounded to cents: 100 at 19 gives 19.00.
    /// </summary>
    public static double CalculateTaxTotalPrice(double netTotalPrice, double taxRate)
    {
        return Math.Round(CalculateTaxTotalPriceWithoutRound(netTotalPrice, taxRate), 2, MidpointRounding.AwayFromZero);
    }

    public static double CalculateTaxTotalPriceWithoutRound(double netTotalPrice, double taxRate)
    {
        return netTotalPrice * (taxRate / 100d);
    }

    /// <summary>
    /// Rounds the converted price first, then applies the rebate and rounds again: base 10, factor
    /// 1.5, rebate 10 and precision 2 give 15.00, then 13.5.
    /// </summary>
    public static double CalculateNetPrice(double basePrice, double currencyFactor, double rabate, int precision)
    {
        if (Math.Abs(currencyFactor) < 0.0000001)
        {
            currencyFactor = 1;
        }

        return Math.Round(Math.Round(basePrice * currencyFactor, precision, MidpointRounding.AwayFromZero) * (1 - (rabate / 100)), precision, MidpointRounding.AwayFromZero);
    }

    public static decimal CalculateNetPrice(decimal basePrice, decimal currencyFactor, decimal rabate, int precision)
    {
        if (currencyFactor == decimal.Zero)
        {
            currencyFactor = decimal.One;
        }

        return Math.Round(Math.Round(basePrice * currencyFactor, precision, MidpointRounding.AwayFromZero) * (decimal.One - (rabate / 100)), precision, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Unrounded variant where GetRabate takes the rebate as a percent of the converted price: 10
    /// at factor 1.5 with rebate 10 gives 15 minus 1.5, so 13.5.
    /// </summary>
    public static double CalculateNetPrice(double basePrice, double currencyFactor, double rabate)
    {
        if (Math.Abs(currencyFactor) < 0.0000001)
        {
            currencyFactor = 1;
        }

        double rounded = basePrice * currencyFactor;
        double netPrice = rounded - GetRabate(rounded, rabate);
        return netPrice;
    }

    /// <summary>
    /// Divides by the factor, then adds the rebate percent of that result: 13.5 at factor 1.5 with
    /// rebate 10 gives 9 plus 0.9, so 9.9.
    /// </summary>
    public static double CalculateNetPriceBack(double basePrice, double currencyFactor, double rabate)
    {
        if (Math.Abs(currencyFactor) < 0.0000001)
        {
            currencyFactor = 1;
        }

        double rounded = basePrice / currencyFactor;
        double netPrice = rounded + GetRabate(rounded, rabate);
        return netPrice;
    }

    /// <summary>
    /// Strips tax from the price first, so 119 at 19 percent becomes 100, then passes it to the
    /// three-argument overload.
    /// </summary>
    public static double CalculateNetPriceBack(double basePrice, double currencyFactor, double taxRate, double rabate)
    {
        if (Math.Abs(currencyFactor) < 0.0000001)
        {
            currencyFactor = 1;
        }

        double basePriceMinusTax = basePrice / (100 + taxRate) * 100;
        double netPrice = CalculateNetPriceBack(basePriceMinusTax, currencyFactor, rabate);
        return netPrice;
    }

    /// <summary>
    /// Taxes the net price from the rounded overload and rounds once more: net 100 at tax 19 gives
    /// 119.
    /// </summary>
    public static double CalculateGrossPrice(double basePrice, double currencyFactor, double taxRate, double rabate, int precision)
    {
        if (Math.Abs(currencyFactor) < 0.0000001)
        {
            currencyFactor = 1;
        }

        return Math.Round(CalculateNetPrice(basePrice, currencyFactor, rabate, precision) * (1 + (taxRate / 100)), precision, MidpointRounding.AwayFromZero);
    }

    private static double GetRabate(double basePrice, double rabate)
    {
        return (basePrice / 100) * rabate;
    }

    public static double CalculateGrossPrice(double basePrice, double currencyFactor, double taxRate, double rabate)
    {
        if (Math.Abs(currencyFactor) < 0.0000001)
        {
            currencyFactor = 1;
        }

        double netPrice = CalculateNetPrice(basePrice, currencyFactor, rabate);
        double grossPrice = netPrice + ((netPrice / 100) * taxRate);
        return grossPrice;
    }

    /// <summary>
    /// Rounds the price, divides it by the share kept after the rebate and rounds again, then
    /// divides by the factor without rounding: 13.5 with rebate 10 and factor 1.5 gives 15, then
    /// 10.
    /// </summary>
    public static double CalculateBasePrice(double price, double currencyFactor, double rabate, int precision)
    {
        if (Math.Abs(currencyFactor) < 0.0000001)
        {
            currencyFactor = 1;
        }

        return Math.Round(Math.Round(price, precision, MidpointRounding.AwayFromZero) / (1 - (rabate / 100)), precision, MidpointRounding.AwayFromZero) / currencyFactor;
    }

    /// <summary>
    /// The tax and factor divisions come after the last rounding, so the result stays unrounded:
    /// 119 with tax 19, no rebate and factor 1 gives 100.
    /// </summary>
    public static double CalculateBasePrice(double price, double currencyFactor, double taxRate, double rabate, int precision)
    {
        if (Math.Abs(currencyFactor) < 0.0000001)
        {
            currencyFactor = 1;
        }

        // This overload divides by 1 minus the rebate percent before removing tax and
        // factor.
        return Math.Round(Math.Round(price, precision, MidpointRounding.AwayFromZero) / (1 - (rabate / 100)), precision, MidpointRounding.AwayFromZero) / (1 + (taxRate / 100)) / currencyFactor;
    }

    /// <summary>
    /// Net and gross totals round the unit price at the given precision first, then
    /// CalculateTotalPrice rounds price times quantity to two decimals.
    /// </summary>
    public static double CalculateNetTotalPrice(double basePrice, double currencyFactor, double rabate, int precision, double quantity)
    {
        if (Math.Abs(currencyFactor) < 0.0000001)
        {
            currencyFactor = 1;
        }

        return CalculateTotalPrice(CalculateNetPrice(basePrice, currencyFactor, rabate, precision), quantity);
    }

    public static decimal CalculateNetTotalPrice(decimal basePrice, decimal currencyFactor, decimal rabate, int precision, decimal quantity)
    {
        if (currencyFactor == decimal.Zero)
        {
            currencyFactor = decimal.One;
        }

        return CalculateTotalPrice(CalculateNetPrice(basePrice, currencyFactor, rabate, precision), quantity);
    }

    public static double CalculateGrossTotalPrice(double basePrice, double currencyFactor, double taxRate, double rabate, int precision, double quantity)
    {
        if (Math.Abs(currencyFactor) < 0.0000001)
        {
            currencyFactor = 1;
        }

        return CalculateTotalPrice(CalculateGrossPrice(basePrice, currencyFactor, taxRate, rabate, precision), quantity);
    }

    public static double CalculateTotalPrice(double price, double quantity)
    {
        return Math.Round(price * quantity, 2, MidpointRounding.AwayFromZero);
    }

    public static decimal CalculateTotalPrice(decimal price, decimal quantity)
    {
        return Math.Round(price * quantity, 2, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Rounds each of the three products to cents before adding them, so the sum can differ from
    /// rounding the combined product.
    /// </summary>
    public static decimal CalculateTotalPrice(decimal price, decimal quantity, decimal cargoPrice, decimal insurancePrice)
    {
        return Math.Round(price * quantity, 2, MidpointRounding.AwayFromZero) + Math.Round(cargoPrice * quantity, 2, MidpointRounding.AwayFromZero) + Math.Round(insurancePrice * quantity, 2, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Percentage is a plain factor, not divided by 100: price 200 and 0.05 give 10, and with limit
    /// 8 the result is 8. The limit is checked first, so it wins over a higher minimum, and a null
    /// minimum skips its check because comparing with null yields false.
    /// </summary>
    public static double CalculatePercentagePriceWithLimit(double price, double percentage, double limit, int precision, double? minimum = null)
    {
        var value = Math.Round(price * percentage, precision, MidpointRounding.AwayFromZero);
        limit = Math.Round(limit, precision, MidpointRounding.AwayFromZero);

        if (value > limit)
        {
            return limit;
        }

        if (value < minimum)
        {
            return minimum.Value;
        }

        return value;
    }
}
