/*
 * Works out billing periods for contracts in an automatic invoicing run, using the contract object
 * as shared, mutable state. NextDate picks the end of the interval that follows InvoiceTo.
 * SetInvoiceTo clamps that date to the contract's last day, moves InvoiceTo and adds the covered
 * fraction to InvoiceIntervalCount. SetNextBillingDate ties the two together, and
 * ContractForBilling and ContractsCountPerCustomer use it to filter due contracts and count them
 * per customer. SetCounterActiv and SetCounterInterval check counter periods against the
 * InvoiceFrom–InvoiceTo window, and the two Get methods ask named queries which contract IDs
 * qualify.
 */
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura;
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;
using Bradefen.Data.Entities.Sales.Receipts.ContractLists;
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.BusinessLogic.Sales.Receipts.Internal;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.DAO.NamedQueries;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using NHibernate;


namespace Bradefen.BusinessLogic.Sales.CustomerAssets.AutomaticFactura
{
    public partial class AutomaticFacturaBL : BaseBL
    {
        /// <summary>
        /// Moves InvoiceTo to newDate and adds the interval fraction it covers to
        /// InvoiceIntervalCount. Returns true when billing should stop: either newDate was clipped
        /// to the contract's last day, or it reaches BuildingTo. For billing that is not in
        /// advance, the contract is only updated when newDate lies before BuildingTo, so an
        /// interval that ends on or after the build date is left unbilled.
        /// </summary>
        private bool SetInvoiceTo(IContractHead contract, DateTime newDate, DateTime BuildingTo)
        {
            var result = false;
            var normCoefficient = 1.0;

            var lastDay = GetContractLastDay(contract);

            // Clipping marks the final, possibly partial, interval, and the true result ends the
            // caller's stepping.
            if (newDate > lastDay)
            {
                newDate = lastDay;
                result = true;
            }

            // Advance billing always counts the interval; otherwise only intervals that end before
            // BuildingTo are counted.
            if (contract.BillingKind == BillingKinds.Billingadvance || newDate < BuildingTo)
            {
                // Applies to the first interval only (count still 0) when normalization is on but
                // not at full amount and the start is not the first day of an interval as
                // isFirstIntervalDay reports. The coefficient is then the share of one interval
                // from InvoiceFrom to newDate.
                if (contract.InvoiceIntervalCount == 0 && contract.BillingIntervalKind > 0 &&
                    contract.IsNormalize && !contract.IsFullNormalizeAmount && !isFirstIntervalDay(contract))
                {
                    switch (contract.BillingIntervalKind)
                    {
                        case BillingIntervalKinds.Monthly:
                            normCoefficient = MonthNormalizeCoefficient(contract.InvoiceFrom, newDate,
                                contract.BillingIntervalDuration);
                            break;
                        case BillingIntervalKinds.Quarterly:
                            normCoefficient = QuarterNormalizeCoefficient(contract.InvoiceFrom, newDate);
                            break;
                        case BillingIntervalKinds.Yearly:
                            // Inclusive day count. Example: InvoiceFrom 2023-07-01 and newDate
                            // 2023-12-31 give 183 + 1 = 184 days, and with duration 1 the
                            // coefficient is 184/365 ≈ 0.504.
                            var firstPeriod = newDate - contract.InvoiceFrom;

                            var totalDays = firstPeriod.Days + 1;

                            //Measure invoce
                            for (var i = contract.InvoiceFrom.Year; i <= newDate.Year; i++)
                            {
                                if (DateTime.IsLeapYear(i))
                                {
                                    // Takes off one day per leap year so the divisor stays 365.
                                    // The start year counts only if InvoiceFrom is before March;
                                    // every later year up to newDate's year counts whenever it is
                                    // a leap year.
                                    if ((i <= contract.InvoiceFrom.Year && contract.InvoiceFrom.Month < 3) ||
                                        i > contract.InvoiceFrom.Year)
                                        totalDays--;
                                }
                            }

                            normCoefficient = 1.0 * totalDays / 365 / contract.BillingIntervalDuration;
                            break;
                    }
                }

                //last day own (31t,30+fault,29 leap)
                if (result && normCoefficient == 1)
                {
                    var remainingDays = dayBetween(contract.InvoiceTo, newDate);
                    switch (contract.BillingIntervalKind)
                    {
                        case BillingIntervalKinds.Monthly:
                            normCoefficient = 1.0 * remainingDays / (30 * contract.BillingIntervalDuration);
                            break;
                        case BillingIntervalKinds.Quarterly:
                            normCoefficient = 1.0 * remainingDays / (90 * contract.BillingIntervalDuration);
                            break;
                        case BillingIntervalKinds.Yearly:
                            // After February in a leap year the extra day is dropped, so the count
                            // stays on a 365-day basis.
                            if (DateTime.IsLeapYear(newDate.Year) && newDate.Month > 2)
                            {
                                remainingDays = remainingDays - 1;
                            }

                            normCoefficient = 1.0 * remainingDays / 365 / contract.BillingIntervalDuration;
                            break;
                    }
                }
            }

            // Same condition as above. It is checked again so that the contract is updated only
            // after the coefficient is final.
            if (contract.BillingKind == BillingKinds.Billingadvance || newDate < BuildingTo)
            {
                contract.InvoiceTo = newDate;
                // The count is fractional and accumulates across calls, so a normalized first
                // interval plus full ones can give, say, 1.504.
                contract.InvoiceIntervalCount = contract.InvoiceIntervalCount + normCoefficient;
            }

            // Also signals the end when newDate reached BuildingTo, even though an arrears
            // contract was not updated in that case.
            return result || (newDate >= BuildingTo);
        }

        /// <summary>
        /// Returns the end date of the interval after InvoiceTo for the contract's
        /// BillingIntervalKind. Kinds without a case return the 1900-01-01 initial value.
        /// </summary>
        private DateTime NextDate(IContractHead contract)
        {
            var newDate = new DateTime(1900, 1, 1);
            int m;
            int d;

            switch (contract.BillingIntervalKind)
            {
                case BillingIntervalKinds.Daily:
                    newDate = contract.InvoiceTo.AddDays(contract.BillingIntervalDuration);
                    break;
                case BillingIntervalKinds.Monthly:
                    // First normalized month: runs to the end of InvoiceTo's month plus duration−1
                    // months. Example: InvoiceTo 2024-03-09 with duration 1 gives 2024-04-01 minus
                    // one day, which is 2024-03-31.
                    if (contract.InvoiceIntervalCount == 0 && contract.IsNormalize && !isFirstIntervalDay(contract) &&
                        contract.FirstPaidDate == contract.InvoiceFrom)
                    {
                        newDate = new DateTime(contract.InvoiceTo.Year, contract.InvoiceTo.Month, 1)
                            .AddMonths(contract.BillingIntervalDuration).AddDays(-1);
                    }
                    else
                    {
                        // Steps from the day after InvoiceTo, so month-end chains hold. Example:
                        // 2024-01-31 goes to 2024-02-01, then plus one month is 2024-03-01, minus
                        // one day is 2024-02-29.
                        newDate = contract.InvoiceTo.AddDays(1).AddMonths(contract.BillingIntervalDuration).AddDays(-1);
                    }

                    // When billing started on InvoiceFrom, none of the day-of-month corrections
                    // below apply.
                    if (contract.FirstPaidDate == contract.InvoiceFrom)
                        break;

                    // Start day 29–31 with a target month other than February: the end is placed
                    // the same distance before month end as the start was. Example: InvoiceFrom
                    // 2024-01-30 gives extraDaysOW 31+1−30 = 2, so an April end becomes 30−2 =
                    // April 28.
                    if (contract.InvoiceFrom.Day > 28 && newDate.Month != 2)
                    {
                        var extraDaysOW = DateTime.DaysInMonth(contract.InvoiceFrom.Year, contract.InvoiceFrom.Month) +
                                          1 - contract.InvoiceFrom.Day;

                        newDate = new DateTime(newDate.Year, newDate.Month,
                            DateTime.DaysInMonth(newDate.Year, newDate.Month) - extraDaysOW);
                        break;
                    }

                    // A February target with a start day over 28 is pinned to the last day of
                    // February. The one exception is a leap year with start day 29, where the
                    // computed date is kept.
                    if (newDate.Month == 2 && contract.InvoiceFrom.Day > 28)
                    {
                        if (!DateTime.IsLeapYear(newDate.Year) || contract.InvoiceFrom.Day > 29)
                        {
                            newDate = new DateTime(newDate.Year, 2, DateTime.DaysInMonth(newDate.Year, newDate.Month));
                        }

                        break;
                    }

                    // The previous interval ended on the last day of February, so the month-end
                    // offset from the start day is applied again for the following month.
                    if (contract.InvoiceTo.Month == 2 && contract.InvoiceFrom.Month != 2 && contract.InvoiceFrom.Day > 28 &&
                        contract.InvoiceTo.Day == DateTime.DaysInMonth(contract.InvoiceTo.Year, 2))
                    {
                        var extraDaysOW = DateTime.DaysInMonth(contract.InvoiceFrom.Year, contract.InvoiceFrom.Month) + 1 -
                                          contract.InvoiceFrom.Day;

                        newDate = new DateTime(newDate.Year, newDate.Month,
                            DateTime.DaysInMonth(newDate.Year, newDate.Month) - extraDaysOW);
                        break;
                    }

                    // Contract started on the last day of February and nothing has been counted
                    // yet. The end day comes from FirstPaidDate; a null FirstPaidDate reads as
                    // DateTime.MinValue, whose Day is 1.
                    if (contract.InvoiceFrom.Month == 2 &&
                        contract.InvoiceFrom.Day == DateTime.DaysInMonth(contract.InvoiceFrom.Year, 2) &&
                        contract.InvoiceIntervalCount == 0.0)
                    {
                        d = 0;
                        // Normalized contracts, or first payment on day 1, end on the month's last
                        // day. Otherwise the first-paid day is used, capped to the month length,
                        // if it is not before the start day; d stays 0 and newDate is kept in any
                        // other case.
                        if (contract.IsNormalize || contract.FirstPaidDate.GetValueOrDefault().Day == 1)
                        {
                            d = DateTime.DaysInMonth(newDate.Year, newDate.Month);
                        }
                        else if (contract.FirstPaidDate.GetValueOrDefault().Day >= contract.InvoiceFrom.Day)
                        {
                            d = Math.Min(contract.FirstPaidDate.GetValueOrDefault().Day,
                                DateTime.DaysInMonth(newDate.Year, newDate.Month));
                        }

                        if (d > 0)
                            newDate = new DateTime(newDate.Year, newDate.Month, d);
                    }

                    break;
                case BillingIntervalKinds.Yearly:
                    // First normalized year: the end is 31 December of InvoiceTo's year plus
                    // duration−1. Example: InvoiceTo 2023-06-14 with duration 1 goes to
                    // 2022-12-31, plus one year is 2023-12-31.
                    if (contract.InvoiceIntervalCount == 0 && contract.IsNormalize && !isFirstIntervalDay(contract) &&
                        contract.FirstPaidDate == contract.InvoiceFrom)
                    {
                        newDate = (new DateTime(contract.InvoiceTo.Year, 1, 1)).AddDays(-1);
                        newDate = newDate.AddYears(contract.BillingIntervalDuration);
                    }
                    else
                        newDate = contract.InvoiceTo.AddYears(contract.BillingIntervalDuration);

                    break;
                case BillingIntervalKinds.Quarterly:
                    // Quarterly steps by whole quarters (duration×3 months) only when the next day
                    // opens a calendar quarter. Otherwise the end is the current quarter's end,
                    // whatever the duration. Example: InvoiceTo 2024-05-10 gives May 11, which
                    // maps to July 1 minus one day, so 2024-06-30.
                    newDate = contract.InvoiceTo.AddDays(1);
                    d = newDate.Day;
                    m = newDate.Month;
                    if (d == 1 && (m == 1 || m == 4 || m == 7 || m == 10))
                    {
                        newDate = contract.InvoiceTo.AddDays(1).AddMonths(contract.BillingIntervalDuration * 3)
                            .AddDays(-1);
                        break;
                    }

                    switch (m)
                    {
                        case 1:
                        case 2:
                        case 3:
                            newDate = new DateTime(contract.InvoiceTo.Year, 4, 1);
                            break;
                        case 4:
                        case 5:
                        case 6:
                            newDate = new DateTime(contract.InvoiceTo.Year, 7, 1);
                            break;
                        case 7:
                        case 8:
                        case 9:
                            newDate = new DateTime(contract.InvoiceTo.Year, 10, 1);
                            break;
                        case 10:
                        case 11:
                        case 12:
                            newDate = new DateTime(contract.InvoiceTo.Year + 1, 1, 1);
                            break;
                    }

                    newDate = newDate.AddDays(-1);
                    break;
            }

            return newDate;
        }

        /// <summary>
        /// Returns false without touching the contract when no interval is set (duration 0 or kind
        /// below Daily). True means more intervals follow the one just set.
        /// </summary>
        private bool SetNextBillingDate(IContractHead contract, DateTime BuildingTo)
        {
            if (contract.BillingIntervalDuration == 0 || contract.BillingIntervalKind < BillingIntervalKinds.Daily)
                return false;

            return !SetInvoiceTo(contract, NextDate(contract), BuildingTo);
        }

        /// <summary>
        /// Decides whether a contract is due and may change its InvoiceTo and InvoiceIntervalCount.
        /// For advance billing, a null LastPaidDate converts to DateTime.MinValue, so a never-paid
        /// contract counts as due.
        /// </summary>
        private bool ContractForBilling(IContractHead contract)
        {
            var lastday = GetContractLastDay(contract);

            bool result;

            if (contract.BillingKind == BillingKinds.Billingadvance)
                result = lastday > Convert.ToDateTime(contract.LastPaidDate);
            else
            {
                // For arrears billing, InvoiceTo is rewound to the last paid date or to the day
                // before FirstPaidDate. FirstPaidDate must be set when LastPaidDate is null, or
                // .Value throws.
                if (contract.LastPaidDate.HasValue)
                    contract.InvoiceTo = Convert.ToDateTime(contract.LastPaidDate);
                else
                    contract.InvoiceTo = contract.FirstPaidDate.Value.AddDays(-1);
                // One interval is stepped against today. The count only grows when that interval
                // ends before today, and that growth is what the next check reads.
                SetNextBillingDate(contract, DateTime.Today);
                result = contract.InvoiceIntervalCount > 0;
            }

            return result;
        }

        /// <summary>
        /// Filters the caller's list in place; iterating backwards keeps RemoveAt from shifting
        /// indices still to be visited. The remaining contracts are grouped by CustomerI3D, so
        /// customers left with no due contract are absent from the result.
        /// </summary>
        private List<AutomaticFacturaCustomer> ContractsCountPerCustomer(List<AutomaticFacturaContract> contracts)
        {
            for (int i = contracts.Count - 1; i >= 0; i--)
            {
                if (!ContractForBilling(contracts[i]))
                {
                    contracts.RemoveAt(i);
                }
            }

            var customerAndContractCount = from a in contracts
                                           group a by a.CustomerI3D
                                           into g
                                           select new
                                           {
                                               I3D = g.Key,
                                               cnt = g.Count()
                                           }
                ;

            var customers = new List<AutomaticFacturaCustomer>();
            foreach (var obj in customerAndContractCount)
            {
                var customer = new AutomaticFacturaCustomer();
                customer.I3D = obj.I3D;
                customer.ContractCount = obj.cnt;
                customers.Add(customer);
            }

            return customers;
        }

        /// <summary>
        /// Tells whether counter readings are due within InvoiceFrom–InvoiceTo. A contract with
        /// click-based need calculation always qualifies.
        /// </summary>
        private bool SetCounterActiv(ReceiptContractHead contract)
        {
            if (contract.CalcNeedKind == ContractNeedCalcKind.Click && contract.CalculationKind == ContractCalculationKind.Need)
            { return true; }

            bool result = false;

            // Only a counter interval set beyond Daily that differs from the billing interval is
            // checked by stepping through counter dates; all other contracts fall through to the
            // rules at the end.
            if (contract.CounterIntervalKind > BillingIntervalKinds.Daily &&
                contract.CounterIntervalDuration > 0 && (contract.BillingIntervalKind != contract.CounterIntervalKind ||
                contract.BillingIntervalDuration != contract.CounterIntervalDuration))
            {
                var firstPaidDay = DateTime.MinValue;

                var firstpaidDay = contract.FirstPaidDate.Value;

                // Normalized contracts round FirstPaidDate to the nearest period start. Monthly
                // uses day<16 for the first of this month, else next month; yearly uses before
                // July for 1 January, else the next year. Quarterly uses the quarter start, moved
                // one quarter on in the quarter's later part.
                if (contract.IsNormalize)
                {
                    switch (contract.BillingIntervalKind)
                    {
                        case BillingIntervalKinds.Monthly:
                            if (firstpaidDay.Day < 16)
                                firstPaidDay = new DateTime(firstpaidDay.Year, firstpaidDay.Month, 1);
                            else
                                firstPaidDay = new DateTime(firstpaidDay.Year, firstpaidDay.Month, 1).AddMonths(1);

                            break;
                        case BillingIntervalKinds.Yearly:
                            if (firstpaidDay.Month < 7)
                                firstPaidDay = new DateTime(firstpaidDay.Year, 1, 1);
                            else
                                firstPaidDay = new DateTime(firstpaidDay.Year, 1, 1).AddYears(1);
                            break;
                        case BillingIntervalKinds.Quarterly:
                            switch (firstpaidDay.Month)
                            {
                                case 1:
                                case 2:
                                case 3:
                                    firstPaidDay = new DateTime(firstpaidDay.Year, 1, 1);
                                    break;
                                case 4:
                                case 5:
                                case 6:
                                    firstPaidDay = new DateTime(firstpaidDay.Year, 4, 1);
                                    break;
                                case 7:
                                case 8:
                                case 9:
                                    firstPaidDay = new DateTime(firstpaidDay.Year, 7, 1);
                                    break;
                                case 10:
                                case 11:
                                case 12:
                                    firstPaidDay = new DateTime(firstpaidDay.Year, 10, 1);
                                    break;
                            }

                            if (firstpaidDay.Month == 3 || firstpaidDay.Month == 6 || firstpaidDay.Month == 9 ||
                                firstpaidDay.Month == 12 || (firstpaidDay.Month == 2 && firstpaidDay.Day > 14) ||
                                (firstpaidDay.Month == 5 && firstpaidDay.Day > 15) ||
                                (firstpaidDay.Month == 8 && firstpaidDay.Day > 15) ||
                                (firstpaidDay.Month == 11 && firstpaidDay.Day > 15))
                                firstPaidDay = firstPaidDay.AddMonths(3);

                            break;
                    }

                    // Adds one day to the rounded date. Example: monthly, first paid 2024-03-20,
                    // rounds to 2024-04-01 and becomes 2024-04-02. SetCounterInterval does not add
                    // this day.
                    firstPaidDay = firstPaidDay.AddDays(1);
                }
                else
                {
                    firstPaidDay = firstpaidDay;
                }

                // The step is counted in months: the duration as it stands, times 12 for yearly
                // counters.
                var counterStepMonths = contract.CounterIntervalDuration;
                if (contract.CounterIntervalKind == BillingIntervalKinds.Yearly)
                    counterStepMonths = counterStepMonths * 12;

                // Stops at the first counter date that lies in the window, or once dates pass
                // InvoiceTo. At most 999 steps are tried.
                for (int i = 1; i < 1000; i++)
                {
                    var newDate = firstPaidDay.AddMonths((counterStepMonths * (i - 1)));
                    if (newDate < contract.InvoiceFrom)
                        continue;

                    if (newDate > contract.InvoiceTo)
                        break;

                    result = true;
                    break;
                }

                return result;
            }

            // When intervals match, arrears counters are always due; otherwise they are due once
            // something was paid or more than one interval is counted.
            if (contract.BillingKind == BillingKinds.Billingarrear)
                return true;

            return ((contract.LastPaidDate != null) || (contract.InvoiceIntervalCount > 1.0));
        }

        /// <summary>
        /// Returns how many counter periods fall into the current invoice window, as a decimal.
        /// </summary>
        private decimal SetCounterInterval(ReceiptContractHead contract)
        {
            decimal res = default;

            if (contract.CounterIntervalKind <= BillingIntervalKinds.Daily ||
                contract.CounterIntervalDuration <= 0 || (contract.BillingIntervalKind == contract.CounterIntervalKind &&
                contract.BillingIntervalDuration == contract.CounterIntervalDuration))
            {
                // Counter interval unset or equal to the billing interval: the count equals
                // InvoiceIntervalCount. It is one less for arrears counters on an advance contract
                // that was never paid, so the first advance interval has no reading yet.
                if (contract.CounterBillingKind == BillingKinds.Billingarrear && contract.BillingKind == BillingKinds.Billingadvance)
                {
                    if (contract.LastPaidDate == null)
                        res = (decimal)contract.InvoiceIntervalCount - decimal.One;
                    else
                        res = (decimal)contract.InvoiceIntervalCount;
                }
                else
                {
                    res = (decimal)contract.InvoiceIntervalCount;
                }

                return res;
            }

            var firstPaidDay = DateTime.MinValue;

            var firstpaidDay = contract.FirstPaidDate.Value;

            if (contract.IsNormalize)
            {
                switch (contract.BillingIntervalKind)
                {
                    case BillingIntervalKinds.Monthly:
                        if (firstpaidDay.Day < 16)
                            firstPaidDay = new DateTime(firstpaidDay.Year, firstpaidDay.Month, 1);
                        else
                            firstPaidDay = new DateTime(firstpaidDay.Year, firstpaidDay.Month, 1).AddMonths(1);

                        break;
                    case BillingIntervalKinds.Yearly:
                        if (firstpaidDay.Month < 7)
                            firstPaidDay = new DateTime(firstpaidDay.Year, 1, 1);
                        else
                            firstPaidDay = new DateTime(firstpaidDay.Year, 1, 1).AddYears(1);
                        break;
                    case BillingIntervalKinds.Quarterly:

                        switch (firstpaidDay.Month)
                        {
                            case 1:
                            case 2:
                            case 3:
                                firstPaidDay = new DateTime(firstpaidDay.Year, 1, 1);
                                break;
                            case 4:
                            case 5:
                            case 6:
                                firstPaidDay = new DateTime(firstpaidDay.Year, 4, 1);
                                break;
                            case 7:
                            case 8:
                            case 9:
                                firstPaidDay = new DateTime(firstpaidDay.Year, 7, 1);
                                break;
                            case 10:
                            case 11:
                            case 12:
                                firstPaidDay = new DateTime(firstpaidDay.Year, 10, 1);
                                break;
                        }

                        if (firstpaidDay.Month == 3 || firstpaidDay.Month == 6 || firstpaidDay.Month == 9 ||
                            firstpaidDay.Month == 12 || (firstpaidDay.Month == 2 && firstpaidDay.Day > 14) ||
                            (firstpaidDay.Month == 5 && firstpaidDay.Day > 15) ||
                            (firstpaidDay.Month == 8 && firstpaidDay.Day > 15) ||
                            (firstpaidDay.Month == 11 && firstpaidDay.Day > 15))
                            firstPaidDay = firstPaidDay.AddMonths(3);

                        break;
                }
            }
            else
            {
                firstPaidDay = firstpaidDay;
            }

            // Example: not normalized, first paid 2024-01-15, monthly counter every 3 months,
            // window 2024-01-01 to 2024-12-31. Dates Jan 15, Apr 15, Jul 15 and Oct 15 give 4; for
            // arrears the loop starts at step 2, skips Jan 15 and gives 3.
            var counterStepMonths = contract.CounterIntervalDuration;
            if (contract.CounterIntervalKind == BillingIntervalKinds.Yearly)
                counterStepMonths = counterStepMonths * 12;

            var firstStep = 1;
            if (contract.CounterBillingKind == BillingKinds.Billingarrear)
                firstStep = 2;

            for (var i = firstStep; i < 1000; i++)
            {
                var newDate = firstPaidDay.AddMonths((counterStepMonths * (i - 1)));

                if (newDate < contract.InvoiceFrom)
                    continue;

                // The upper bound is one day past InvoiceTo, so a counter date on the day after
                // the window still counts.
                if (newDate > contract.InvoiceTo.AddDays(1))
                    break;

                res = res + 1;
            }

            return res;
        }

        /// <summary>
        /// Collects contracts with the ContingentLimit flag bit, then asks the threshold named
        /// query which of them are marked ToBilling. Returns null, not an empty list, when no
        /// contract has the flag.
        /// </summary>
        private List<int> GetAtiveBorderContracts(List<ReceiptContractHead> contracts)
        {
            var contractI3Ds = contracts
                .Where(f => (((int)f.CalcNeedKind & (int)ContractNeedCalcKind.ContingentLimit) == (int)ContractNeedCalcKind.ContingentLimit))
                .Select(f => f.I3D).ToList();

            if (contractI3Ds.Count == 0)
                return null;

            var filterParameter = new List<NamedQueryParameter>();
            filterParameter.Add(new NamedQueryParameter("ContractI3Ds", contractI3Ds.ToArray(),
                NHibernateUtil.Int32));

            return Session.Advanced.NamedQueryAccess<ReceiptContractHelperBL.ThresholdContingent>()
                .GetNamedQuery(NamedQueryEnums.Asset.FilterContractsToTresholdCounters, filterParameter)
                .ToList()
                .Where(f => f.ToBilling)
                .Select(f => f.ContractI3D)
                .ToList();
        }

        /// <summary>
        /// Collects need-calculated contracts with the Click flag bit and returns the IDs the
        /// minimum-amount named query yields. Returns null when no contract matches.
        /// </summary>
        private List<int> GetClickContracts(List<ReceiptContractHead> contracts)
        {
            var contractI3Ds = contracts
                .Where(f => (
                    f.CalculationKind == ContractCalculationKind.Need)
                            && (((int)f.CalcNeedKind & (int)ContractNeedCalcKind.Click) ==
                                (int)ContractNeedCalcKind.Click))
                .Select(f => f.I3D).ToList();

            if (contractI3Ds.Count == 0)
                return null;

            var filterParameter = new List<NamedQueryParameter>();
            filterParameter.Add(new NamedQueryParameter("ContractI3Ds", contractI3Ds.ToArray(),
                NHibernateUtil.Int32));

            return Session.Advanced.NamedQueryAccess<intList>()
                .GetNamedQuery(NamedQueryEnums.Asset.PostingMinAmmountFilter, filterParameter)
                .ToList()
                .Select(f => f.Value)
                .ToList();
        }
    }
}
