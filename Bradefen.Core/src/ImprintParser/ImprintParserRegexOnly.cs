/*
 * Extracts a client's names, contact persons, postal addresses and contact options from free
 * imprint text using only regular expressions. ParseImprint first normalises the text so that each
 * item sits on its own line, then passes that single string to four independent searches, each
 * filling one property of the returned Contact. Most searches run several patterns and merge the
 * hits: client names are de-duplicated, persons found right to left are added only when new,
 * leftover address halves are paired up, and fallback phone numbers are dropped when an earlier
 * option already has the same value.
 */
using Bradefen.Core.ImprintParser.DataModel;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Bradefen.Core.ImprintParser
{
    public class ImprintParserRegexOnly : ImprintParser
    {
        /// <summary>
        /// Every search sees only the normalised string, so the patterns anchored with ^ and $
        /// under Multiline depend on the line breaks that ModifyImprintString inserts.
        /// </summary>
        public override Contact ParseImprint(string imprint)
        {
            Contact contact = new Contact();
            string imp = ModifyImprintString(imprint);
            contact.ClientNames = SearchForClientName(imp);
            contact.Persons = SearchForContactPersons(imp);
            contact.Addresses = SearchForContactAddresses(imp);
            contact.ContactOptions = SearchForContactOptions(imp);

            return contact;
        }

        /// <summary>
        /// Pipes and double slashes become line breaks first, so blank lines created by sequences
        /// such as "||" are removed by the final step. The blank-line pattern matches lines holding
        /// only whitespace plus their trailing line-break characters. Because \s also matches line
        /// breaks, a run of blank lines goes in one match. Spaces around the old separators are
        /// kept, so lines may start or end with a space.
        /// </summary>
        private static string ModifyImprintString(string imprint)
        {
            string newImp = imprint;
            // replace pipe by newline
            newImp = newImp.Replace("|", "\n");
            // replace double forward slash by newline
            newImp = newImp.Replace("//", "\n");
            // remove every blank line
            newImp = Regex.Replace(newImp, @"^\s*$[\r\n]*", string.Empty, RegexOptions.Multiline);
            return newImp;
        }

        /// <summary>
        /// The four heuristics run in a fixed order and Distinct keeps the first occurrence of each
        /// string, so the result lists corporate-form hits first. The first-line candidate is
        /// always added. For an empty imprint ReadLine returns null, so the list then holds a null
        /// entry.
        /// </summary>
        private static List<string> SearchForClientName(string imprint)
        {
            List<string> names = new List<string>();
            names.AddRange(FindClientNameByCorporateForms(imprint));
            names.AddRange(FindClientNameByIndicator(imprint));
            names.Add(FindClientNameInFirstLine(imprint));
            names.AddRange(FindClientNameByAddressPosition(imprint));
            names = names.Distinct().ToList();
            return names;
        }

        private static List<string> FindClientNameByCorporateForms(string imprint)
        {
            string regexCorporateForms = string.Join("|", CORPORATE_FORMS);
            // Matches a whole line in which some corporate form follows at least one space or
            // hyphen, and returns that entire trimmed line. The forms are joined unescaped, so
            // each entry is read as a pattern rather than as literal text. The optional \r handles
            // CRLF input.
            string regexClientName = $"^.*[ -]+({regexCorporateForms}).*\\r?$";
            List<string> corporateFormNames = Regex.Matches(imprint, regexClientName, RegexOptions.Multiline | RegexOptions.IgnoreCase)
                .Cast<Match>()
                .Select(m => m.Value.Trim())
                .ToList();

            return corporateFormNames;
        }

        private static List<string> FindClientNameByIndicator(string imprint)
        {
            string regexIndicators = string.Join("|", CLIENTNAME_INDICATORS);
            string regexName = "(?<clientName>[A-Za-zßäöü0-9 /.-]+)";
            // The name class has no line break or comma, so the capture stops at the first other
            // character: "<indicator>: Alpha Beta, Town" yields "Alpha Beta". The + lets repeated
            // indicators match as one.
            string regexClientName = $"({regexIndicators})+[:., -]*{regexName}";
            string regexNameAfterIndicatorInNextLine = $"({regexIndicators})+\\r?\\n{regexName}";
            List<string> clientNames = Regex.Matches(imprint, regexClientName, RegexOptions.Multiline | RegexOptions.IgnoreCase)
                .Cast<Match>()
                .Select(m => m.Groups["clientName"].Value.Trim())
                .ToList();
            // The next-line form is tried only when the same-line form found nothing. It needs the
            // indicator to be followed directly by a line break, with no colon or other separator
            // in between.
            if (clientNames.Count == 0)
            {
                clientNames = Regex.Matches(imprint, regexNameAfterIndicatorInNextLine, RegexOptions.Multiline | RegexOptions.IgnoreCase)
                .Cast<Match>()
                .Select(m => m.Groups["clientName"].Value.Trim())
                .ToList();
            }
            return clientNames;
        }

        /// <summary>
        /// Blank lines were removed earlier, so this is the first non-blank line. It is returned
        /// untrimmed.
        /// </summary>
        public static string FindClientNameInFirstLine(string imprint)
        {
            using (StringReader reader = new StringReader(imprint))
            {
                string firstLine = reader.ReadLine();
                return firstLine;
            }
        }

        private static List<string> FindClientNameByAddressPosition(string imprint)
        {
            // Takes a line made only of name characters when the very next line looks like a
            // street and a number of one to three digits, optionally followed by a separator and
            // up to two more characters. For example, "Alpha Handel" followed by "Hauptstrasse
            // 12a" yields "Alpha Handel". Without IgnoreCase, the letter classes stand as written.
            string regexClientName = @"^(?<clientName>[A-Za-zßäöü0-9 /.-]+)\r?$";
            string regexStreetLocation = @"^(?<streetName>[A-Za-zßöäü .-]+)(?<streetNumber>[0-9]{1,3}[/.,-]?[A-Za-z0-9]{0,2})\r?$";
            string regexClientNameByStreetPosition = $"{regexClientName}\\r?\\n{regexStreetLocation}";

            List<string> clientNames = Regex.Matches(imprint, regexClientNameByStreetPosition, RegexOptions.Multiline)
                .Cast<Match>()
                .Select(m => m.Groups["clientName"].Value.Trim())
                .ToList();
            return clientNames;
        }

        /// <summary>
        /// Candidates are any two adjacent capitalised words; only those whose first name passes
        /// the dictionary check are kept.
        /// </summary>
        private static List<ContactPerson> SearchForContactPersons(string imprint)
        {
            List<ContactPerson> possibleContactPersons = FindPossibleContactPersons(imprint);
            List<ContactPerson> filteredContactPersons = FilterContactPersonsWithDictionary(possibleContactPersons);
            return filteredContactPersons;
        }

        private static List<ContactPerson> FindPossibleContactPersons(string imprint)
        {
            List<ContactPerson> persons = new List<ContactPerson>();

            // Each match takes exactly two capitalised words joined by one space. A left-to-right
            // scan consumes words in pairs, so for "Max Anna Schmidt" it yields only "Max Anna",
            // while the right-to-left scan yields "Anna Schmidt". Running both covers either
            // pairing.
            string regex = @"(?<firstname>[A-ZÖÜÄ][A-Za-zßÖÜÄöüä-]+) (?<lastname>[A-ZÖÜÄ][A-Za-zßÖÜÄöüä-]+)";
            //look into left to right direction
            MatchCollection matchesLeftToRight = Regex.Matches(imprint, regex, RegexOptions.Multiline);
            //1 possible Contact Person is several words
            foreach (Match match in matchesLeftToRight)
            {
                persons.Add(new ContactPerson(match.Groups["firstname"].Value.Trim(), match.Groups["lastname"].Value.Trim()));
            }
            //look into right to left direction
            MatchCollection matchesRightToLeft = Regex.Matches(imprint, regex, RegexOptions.Multiline | RegexOptions.RightToLeft);
            //1 possible Contact Person is several words
            foreach (Match match in matchesRightToLeft)
            {
                // A right-to-left hit is skipped only if the same exact, case-sensitive first and
                // last name was already collected. Repeats within the left-to-right results stay
                // in the list.
                string firstname = match.Groups["firstname"].Value.Trim();
                string lastname = match.Groups["lastname"].Value.Trim();
                //add match to results if the results does not contain this person already
                if (!persons
                    .Where(c => string.Equals(c.Firstname, firstname) &&
                                string.Equals(c.Lastname, lastname))
                    .Any())
                {
                    persons.Add(new ContactPerson() { Firstname = firstname, Lastname = lastname });
                }
            }
            return persons;
        }

        /// <summary>
        /// Only the first name is checked: a candidate is kept if any hyphen-separated part of it,
        /// upper-cased with the current culture, is in FIRSTNAMES. For "Anna-Lena Beispiel", "ANNA"
        /// is tested before "LENA".
        /// </summary>
        private static List<ContactPerson> FilterContactPersonsWithDictionary(List<ContactPerson> possibleContactPersons)
        {
            List<ContactPerson> filtered = new List<ContactPerson>();
            foreach (ContactPerson person in possibleContactPersons)
            {
                //1 Contact Person which is not filtered could contain several words
                //every word must only match one dictionary. It is to catch most names with hyphen 'Person-Name' or 'Person-Namé'
                foreach (string possibleFirstName in person.Firstname.Split('-'))
                {
                    if (PersonNameDictionary.FIRSTNAMES.Contains(possibleFirstName.ToUpper()))
                    {
                        // The break stops after the first matching part, so a person is added at
                        // most once.
                        filtered.Add(person);
                        break;
                    }
                }
            }
            return filtered;
        }

        private static List<ContactAddress> SearchForContactAddresses(string imprint)
        {
            // A street needs a capital letter and at least four more name characters, one space,
            // then a number from 1 to 999 with an optional separator and up to three lowercase
            // letters or digits: "Hauptstraße 5a" gives "Hauptstraße" and "5a". A city needs an
            // optional capital letter, an optional hyphen and four or five digits, as in "D-12345
            // Town". The trailing .* takes the rest of the line.
            string streetRegex = @"\s*(?<streetName>[A-Z][A-Za-zßöäü .-]{4,}) (?<streetNumber>[1-9][0-9]{0,2}[./-]?[a-z0-9]{0,3}).*";
            string cityRegex = @"\s*(?<cityPostcode>[A-Z]?-?[0-9]{4,5}) (?<cityName>[A-Za-zßöäü .,/-]+).*";

            List<ContactAddress> fullMatchAddresses = FindAddressByFullMatch(imprint, streetRegex, cityRegex);
            List<ContactAddress> partialAddresses = FindAddressByPartialMatch(imprint, streetRegex, cityRegex);

            List<ContactAddress> addresses = MergeAddressMatches(fullMatchAddresses, partialAddresses);

            return addresses;
        }

        private static List<ContactAddress> FindAddressByFullMatch(string imprint, string streetRegex, string cityRegex)
        {
            // The .* ends the street line before its line break, so a full match requires the city
            // line to follow the street line directly.
            string fullMatchRegex = $"{streetRegex}\\r?\\n{cityRegex}";

            List<ContactAddress> addresses = new List<ContactAddress>();
            //1 match is one address
            foreach (Match match in Regex.Matches(imprint, fullMatchRegex, RegexOptions.Multiline))
            {
                ContactAddress address = new ContactAddress();
                address.StreetName = match.Groups["streetName"].Value.Trim();
                address.StreetNumber = match.Groups["streetNumber"].Value.Trim();
                address.CityPostcode = match.Groups["cityPostcode"].Value.Trim();
                address.CityName = match.Groups["cityName"].Value.Trim();
                addresses.Add(address);
            }
            return addresses;
        }

        /// <summary>
        /// Both patterns also run on their own, so each hit becomes a half-filled address. All
        /// street halves come first, then all city halves. Halves that belong to a full match are
        /// found here too and are removed afterwards.
        /// </summary>
        private static List<ContactAddress> FindAddressByPartialMatch(string imprint, string streetRegex, string cityRegex)
        {
            List<ContactAddress> addresses = new List<ContactAddress>();

            foreach (Match match in Regex.Matches(imprint, streetRegex, RegexOptions.Multiline))
            {
                ContactAddress address = new ContactAddress();
                address.StreetName = match.Groups["streetName"].Value.Trim();
                address.StreetNumber = match.Groups["streetNumber"].Value.Trim();
                addresses.Add(address);
            }
            foreach (Match match in Regex.Matches(imprint, cityRegex, RegexOptions.Multiline))
            {
                ContactAddress address = new ContactAddress();
                address.CityPostcode = match.Groups["cityPostcode"].Value.Trim();
                address.CityName = match.Groups["cityName"].Value.Trim();
                addresses.Add(address);
            }
            return addresses;
        }

        /// <summary>
        /// Halves already covered by a full match are dropped before pairing, so a complete address
        /// is not combined again. Union then appends the combined entries to the full matches,
        /// skipping any that compare equal under ContactAddress equality.
        /// </summary>
        private static List<ContactAddress> MergeAddressMatches(List<ContactAddress> fullAddresses, List<ContactAddress> partialAddresses)
        {
            List<ContactAddress> filteredPartialAddresses = RemoveDuplicateAddresses(fullAddresses, partialAddresses);
            List<ContactAddress> combinedPartialAddresses = CombinePartialAddresses(filteredPartialAddresses);
            List<ContactAddress> complementedAddresses = fullAddresses.Union(combinedPartialAddresses).ToList();
            return complementedAddresses;
        }

        private static List<ContactAddress> RemoveDuplicateAddresses(List<ContactAddress> fullAddresses, List<ContactAddress> partialAddresses)
        {
            // Works on a copy, so the caller's list is unchanged. For each full address, street
            // halves with the same name and number are removed, and so are city halves with the
            // same postcode and city name. Both comparisons ignore case under the invariant
            // culture.
            List<ContactAddress> filteredPartialAddresses = partialAddresses.ToList();
            foreach (ContactAddress address in fullAddresses)
            {
                List<ContactAddress> streetDuplicates = filteredPartialAddresses
                    .Where(f => string.Equals(f.StreetName, address.StreetName, StringComparison.InvariantCultureIgnoreCase))
                    .Where(f => string.Equals(f.StreetNumber, address.StreetNumber, StringComparison.InvariantCultureIgnoreCase))
                    .ToList();
                filteredPartialAddresses.RemoveAll(f => streetDuplicates.Contains(f));
                List<ContactAddress> cityDuplicates = filteredPartialAddresses
                    .Where(f => string.Equals(f.CityPostcode, address.CityPostcode, StringComparison.InvariantCultureIgnoreCase))
                    .Where(f => string.Equals(f.CityName, address.CityName, StringComparison.InvariantCultureIgnoreCase))
                    .ToList();
                filteredPartialAddresses.RemoveAll(f => cityDuplicates.Contains(f));
            }
            return filteredPartialAddresses;
        }

        private static List<ContactAddress> CombinePartialAddresses(List<ContactAddress> filteredPartialAddresses)
        {
            //get partial matches of one type to combine it with another
            List<ContactAddress> partialStreetMatches = filteredPartialAddresses.Where(a => string.IsNullOrEmpty(a.CityName)).ToList();
            // Street halves are recognised by an empty CityName and city halves by an empty
            // StreetName; the city pattern always captures a non-empty name.
            List<ContactAddress> partialCityMatches = filteredPartialAddresses.Where(a => string.IsNullOrEmpty(a.StreetName)).ToList();
            List<ContactAddress> combinedPartialAddresses = new List<ContactAddress>();
            // Every remaining street is paired with every remaining city, so two streets and three
            // cities give six combined addresses.
            foreach (ContactAddress streetAddress in partialStreetMatches)
            {
                foreach (ContactAddress cityAddress in partialCityMatches)
                {
                    ContactAddress combinedAddress = new ContactAddress()
                    {
                        StreetName = streetAddress.StreetName,
                        StreetNumber = streetAddress.StreetNumber,
                        CityName = cityAddress.CityName,
                        CityPostcode = cityAddress.CityPostcode
                    };
                    combinedPartialAddresses.Add(combinedAddress);
                }
            }
            // The unpaired halves are appended too, so in that example the result holds 6 + 5 = 11
            // entries.
            combinedPartialAddresses.AddRange(filteredPartialAddresses);
            return combinedPartialAddresses;
        }

        private static List<ContactOption> SearchForContactOptions(string imprint)
        {
            List<ContactOption> options = new List<ContactOption>();
            options.AddRange(FindEmailAddresses(imprint));
            options.AddRange(FindWebsiteAddresses(imprint));

            options.AddRange(FindContactNumbersByIndicator(imprint, PHONE_INDICATORS, ContactOptionType.PHONE));
            options.AddRange(FindContactNumbersByIndicator(imprint, MOBILE_INDICATORS, ContactOptionType.MOBILE));
            options.AddRange(FindContactNumbersByIndicator(imprint, FAX_INDICATORS, ContactOptionType.FAX));
            // This call must come last: the fallback number search filters against everything
            // already in options, including e-mail, web and indicator-based numbers.
            options.AddRange(FindOtherContactNumbers(imprint, options));
            return options;
        }

        private static List<ContactOption> FindEmailAddresses(string imprint)
        {
            // Written-out at-signs such as "name(at)domain" become "name@domain" before matching,
            // and the stored value keeps the replaced "@". The mail pattern does not require a dot
            // after the "@".
            string mailRegexat = @"\[at\]|\(at\)|\{at\}";
            string editImprint = Regex.Replace(imprint, mailRegexat, "@", RegexOptions.IgnoreCase);

            List<ContactOption> mailAddresses = new List<ContactOption>();
            string regexMails = @"[a-z0-9._-]+@[a-z0-9._-]+";
            foreach (Match match in Regex.Matches(editImprint, regexMails, RegexOptions.IgnoreCase))
            {
                mailAddresses.Add(new ContactOption(ContactOptionType.EMAIL, match.Value));
            }
            return mailAddresses;
        }

        private static List<ContactOption> FindWebsiteAddresses(string imprint)
        {
            List<ContactOption> webAddresses = new List<ContactOption>();
            webAddresses.AddRange(FindWebsiteAddressByFullPattern(imprint));
            webAddresses.AddRange(FindWebsiteAddressByTopLevelDomain(imprint, TOP_LEVEL_DOMAINS));
            // Duplicates are grouped by their exact, case-sensitive Value, and the first of each
            // is kept. Full-pattern hits therefore win over top-level-domain hits with the same
            // text.
            List<ContactOption> distinctWebAddresses = webAddresses
                .GroupBy(f => f.Value)
                .Select(f => f.First())
                .ToList();
            return distinctWebAddresses;
        }


        private static List<ContactOption> FindWebsiteAddressByFullPattern(string imprint)
        {
            List<ContactOption> webAddresses = new List<ContactOption>();
            //expanded match for wwws starting within www., http: and https: 
            string regexWebFull = @"(http://|https://|http://www.|https://www.|www.){1}.[0-9a-z.-]+\.[a-z]{2,3}";
            foreach (Match match in Regex.Matches(imprint, regexWebFull, RegexOptions.IgnoreCase))
            {
                webAddresses.Add(new ContactOption(ContactOptionType.WEB, match.Value.Trim()));
            }
            return webAddresses;
        }

        private static List<ContactOption> FindWebsiteAddressByTopLevelDomain(string imprint, ConcurrentBag<string> topLevelDomains)
        {
            List<ContactOption> webAddresses = new List<ContactOption>();
            //shorter match for wwws starting only with first letter up to version tld
            string regexWebTld = @"[0-9a-z.-]+\." + $"({string.Join("|", topLevelDomains)})";
            foreach (Match match in Regex.Matches(imprint, regexWebTld, RegexOptions.IgnoreCase))
            {
                webAddresses.Add(new ContactOption(ContactOptionType.WEB, match.Value.Trim()));
            }
            return webAddresses;
        }

        private static List<ContactOption> FindContactNumbersByIndicator(string imprint, ConcurrentBag<string> indicators, ContactOptionType type)
        {
            List<ContactOption> numbers = new List<ContactOption>();
            // The whole line must match: optional leading letters or whitespace, an indicator, an
            // optional colon, then only digits, plus, brackets, slashes, dots, hyphens and
            // whitespace up to the line end. Only the number group is stored, so "<indicator>: +49
            // 30 1234" gives "+49 30 1234".
            string regexPhoneByIndicator = @"^[a-z\s]*" + $"({string.Join("|", indicators)})" + @"\s*:?\s*(?<number>\+?[\d-.\s()/]+)$";
            foreach (Match match in Regex.Matches(imprint, regexPhoneByIndicator, RegexOptions.IgnoreCase | RegexOptions.Multiline))
            {
                numbers.Add(new ContactOption(type, match.Groups["number"].Value.Trim()));
            }

            return numbers;
        }

        private static List<ContactOption> FindOtherContactNumbers(string imprint, List<ContactOption> existingContactOptions)
        {
            List<ContactOption> numbers = new List<ContactOption>();
            // Fallback numbers need a leading space before "+49", "+49 (0)", "(0)" or "0",
            // followed by 5 to 30 number characters. The whole trimmed match, prefix included, is
            // stored as UNKNOWN.
            string numberRegex = @"(?<prefix> \+49| \+49\s?\(0\)| \(0\)| 0)(?<number>[\d -.\s/]{5,30})";
            foreach (Match match in Regex.Matches(imprint, numberRegex, RegexOptions.IgnoreCase | RegexOptions.Multiline))
            {
                numbers.Add(new ContactOption(ContactOptionType.UNKNOWN, match.Value.Trim()));
            }
            return FilterDuplicateContactNumbers(numbers, existingContactOptions);
        }

        /// <summary>
        /// A fallback number is dropped when its value equals, ignoring case, the value of any
        /// earlier option. From the line "&lt;indicator&gt;: 030 123456", the indicator search
        /// stores "030 123456". The fallback search matches " 0" plus "30 123456", which trims to
        /// the same text, so it is removed.
        /// </summary>
        private static List<ContactOption> FilterDuplicateContactNumbers(List<ContactOption> numbers, List<ContactOption> existingContactOptions)
        {
            List<ContactOption> filteredNumbers = numbers.ToList();
            foreach (var number in existingContactOptions)
            {
                List<ContactOption> numberDuplicates = numbers
                    .Where(f => string.Equals(f.Value, number.Value, StringComparison.InvariantCultureIgnoreCase))
                    .ToList();
                filteredNumbers.RemoveAll(f => numberDuplicates.Contains(f));
            }
            return filteredNumbers;
        }
    }
}
