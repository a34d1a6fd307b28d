/*
 * Feeds a sample imprint text to the regex-only parser and checks what it collects: client names,
 * persons, a street address, and phone, fax, email and web contact options.
 */
using Bradefen.Core.ImprintParser;
using Bradefen.Core.ImprintParser.DataModel;

namespace Bradefen.Host.Tests.Foundation;

public class ImprintParserTests
{
    [Fact]
    public void ParseImprint_FindsNamesPersonsAddressesAndContactOptions()
    {
        const string imprint = "Impressum\n" +
                               "Muster Software GmbH\n" +
                               "Hauptstraße 12\n" +
                               "70173 Stuttgart\n" +
                               "\n" +
                               "Geschäftsführer: Thomas Beispiel | Kunde Zuffenhausen\n" +
                               "Telefon: 0711 123456\n" +
                               "Fax: 0711 123457\n" +
                               "E-Mail: info[at]muster.de";

        var contact = new ImprintParserRegexOnly().ParseImprint(imprint);

        Assert.Contains("Muster Software GmbH", contact.ClientNames);
        // The heading line is expected among the client names as well, so the test holds the
        // parser to taking it as a name.
        Assert.Contains("Impressum", contact.ClientNames);
        // Only names whose first name is in the dictionary are kept.
        Assert.Contains(contact.Persons, p => p.Firstname == "Thomas" && p.Lastname == "Beispiel");
        // The entry after the pipe has the same two-word shape as a person's name but is expected
        // to be left out.
        Assert.DoesNotContain(contact.Persons, p => p.Firstname == "Kunde");
        // Street, house number, city and postcode come back split into the four address fields.
        Assert.Contains(new ContactAddress("Hauptstraße", "12", "Stuttgart", "70173"), contact.Addresses);
        Assert.Contains(new ContactOption(ContactOptionType.PHONE, "0711 123456"), contact.ContactOptions);
        Assert.Contains(new ContactOption(ContactOptionType.FAX, "0711 123457"), contact.ContactOptions);
        // The address written with [at] is expected back with a plain @ sign.
        Assert.Contains(new ContactOption(ContactOptionType.EMAIL, "info@muster.de"), contact.ContactOptions);
        // The text has no web line, and the domain appears only in the email address, so the web
        // option is derived from it.
        Assert.Contains(new ContactOption(ContactOptionType.WEB, "muster.de"), contact.ContactOptions);
    }
}
