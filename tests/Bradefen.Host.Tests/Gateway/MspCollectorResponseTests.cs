/*
 * Deserializes a one-item customer response with XmlSerializer and checks that an id and a
 * total_count of 300, above what a byte can hold, both come back as 300.
 */
using System.Xml.Serialization;
using Bradefen.Gateway.MspCollector.OctopusCustomer;

namespace Bradefen.Host.Tests.Gateway;

public class MspCollectorResponseTests
{
    [Fact]
    public void Response_ReadsMoreThan255Customers()
    {
        var xml = "<response><items><item><id>300</id><label>Kunde 300</label></item></items><total_count>300</total_count></response>";

        var response = (response)new XmlSerializer(typeof(response)).Deserialize(new StringReader(xml))!;

        Assert.Equal((300u, 300u), (response.total_count, response.items.Single().id));
    }
}
