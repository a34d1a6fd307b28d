/*
 * Starts an HttpListener on a loopback port between 20000 and 39999, answers a single SOAP request
 * from a background task, and calls DeleteAccountAsync on the generated client against it. The
 * server copies the SOAPAction header and the Data and Ticket elements of the request into the
 * reply's Message. The assertions therefore show that the action, the id and the ticket all
 * reached the wire and that the typed reply was read back.
 */
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using Bradefen.Gateway.IxretoelriRaService;

namespace Bradefen.Host.Tests.Gateway;

public class IxretoelriRaServiceClientTests
{
    // A small SOAP endpoint on 127.0.0.1 that answers DeleteAccount with the id it was sent.
    [Fact]
    public async Task DeleteAccount_TravelsToTheEndpointAndBack()
    {
        var port = 20000 + Random.Shared.Next(20000);
        using var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/portal/");
        listener.Start();
        var serve = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            var request = XDocument.Load(context.Request.InputStream);
            var action = context.Request.Headers["SOAPAction"];
            // Elements are matched by local name only, so the check does not depend on the
            // namespace the client writes them in; Single throws on zero or several matches.
            var id = request.Descendants().Single(e => e.Name.LocalName == "Data").Value;
            var ticket = request.Descendants().Single(e => e.Name.LocalName == "Ticket").Value;
            var body = $"""
                <s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>
                <DeleteAccountResponse xmlns="http://tempuri.org/"><DeleteAccountResult xmlns:a="http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model">
                <a:HasRecords>true</a:HasRecords><a:Message>{action} {id} {ticket}</a:Message>
                <a:Result xmlns:b="http://schemas.microsoft.com/2003/10/Serialization/Arrays"><b:boolean>true</b:boolean></a:Result>
                <a:Status>Success</a:Status></DeleteAccountResult></DeleteAccountResponse></s:Body></s:Envelope>
                """;
            var bytes = Encoding.UTF8.GetBytes(body);
            // BasicHttpBinding speaks SOAP 1.1, which expects text/xml; another content type makes
            // the client reject the reply.
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        });

        var client = new IxretoelriRaServiceClient(new BasicHttpBinding(), new EndpointAddress($"http://127.0.0.1:{port}/portal/"));
        var response = await client.DeleteAccountAsync(new RequestDataOfint { Data = 42, Ticket = "T-1" });
        // Awaiting the server task after the call rethrows any exception it hit while parsing the
        // request or writing the answer.
        await serve;

        // The header value keeps its surrounding quotes, hence the escaped quotes around the
        // action, followed by the id 42 and the ticket T-1.
        Assert.Equal("\"http://tempuri.org/IIxretoelriRaService/DeleteAccount\" 42 T-1", response.Message);
        Assert.Equal([true], response.Result);
        Assert.True(response.HasRecords);
    }
}
