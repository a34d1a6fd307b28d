/*
 * Builds a multi-line postal receiver block for a customer as plain text: customer name,
 * department, contact name, then street or post office box, zip and city, and country name. Each
 * line is written only when the address's print flags and non-blank values allow it. Three
 * application settings, read on every call through a newly created BL session, can add a blank
 * line after the street, a country-code prefix before the zip, and a closing country-name line.
 */
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Data.Entities.CustomerArea;
using NHibernate.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Sales.Customers
{
    public static class CustomerExt
    {
        public static async Task<string> Receiver(
            this CustomerCompact self,
            Address address, ContactPerson contact
            )
        {
            var result = new StringBuilder();

            // The customer name is skipped when it is blank or when the address's PrintType flag
            // is off.
            if (!string.IsNullOrWhiteSpace(self.Name) && address.PrintType)
            {
                result.AppendLine(self.Name);
            }

            if (!string.IsNullOrWhiteSpace(address.Department))
            {
                // PrintDepartment is nullable, and a null value counts as not printing.
                if (address.PrintDepartment != null && address.PrintDepartment.GetValueOrDefault() == true)
                {
                    result.AppendLine(address.Department);
                }
            }

            if (address.PrintContactPerson)
            {
                var contactFullName = contact.DisplayText;
                if (!string.IsNullOrWhiteSpace(contactFullName))
                {
                    result.AppendLine(contactFullName);
                }
            }

            // A post office box replaces the street. The street line is appended even when blank,
            // which leaves an empty line.
            if (address.HasPostOfficeBox)
            {
                result.Append("Postfach: ");
                result.AppendLine(address.PostOfficeBox);
            }
            else
            {
                result.AppendLine(address.Street);
            }

            // The settings come from a fresh BLSession rather than from the caller's session.
            var bl = (new BusinessLogic.BLSession()).GetBL<AppSettingsBL>();
            SettingsCollection settings = await bl.GetSettings(
                AppSettingsConst.AdditionalLineBetweenStreetAndCity,
                AppSettingsConst.ReceiverAddCountryShortInFrontOfZip,
                AppSettingsConst.ReceiverAddCountryName);

            if (settings.GetBool(AppSettingsConst.AdditionalLineBetweenStreetAndCity))
            {
                result.AppendLine();
            }

            // With the prefix setting on, code "DE", zip "10115" and city "Berlin", the line reads
            // "DE - 10115 Berlin". With only a zip, the line keeps a trailing space.
            if (!String.IsNullOrWhiteSpace(address.Zip) || !String.IsNullOrWhiteSpace(address.City))
            {
                if (settings.GetBool(AppSettingsConst.ReceiverAddCountryShortInFrontOfZip)
                    && address.Country != null)
                {
                    result.Append(address.Country.CountryCodeShort);
                    result.Append(" - ");
                }
                if (!string.IsNullOrWhiteSpace(address.Zip))
                {
                    result.Append(address.Zip);
                    result.Append(" ");
                }
                if (!string.IsNullOrWhiteSpace(address.City))
                {
                    result.Append(address.City);
                }
                result.AppendLine();
            }

            // The country name is written only when the address has a country and its name is not
            // blank.
            if (settings.GetBool(AppSettingsConst.ReceiverAddCountryName))
            {
                if (address.Country != null && !string.IsNullOrWhiteSpace(address.Country.Name))
                {
                    result.AppendLine(address.Country.Name);
                }
            }

            return result.ToString();
        }
    }
}
