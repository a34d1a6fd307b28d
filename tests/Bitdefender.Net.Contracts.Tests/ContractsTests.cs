/*
 * Checks the JSON contract types with Newtonsoft.Json. JSON-RPC responses are read into an id plus
 * either a result or an error, and create-company parameters are written with only the members
 * that were set. Two OneOf converters are covered: one picks a details type from the item's type
 * on read and writes only the held value, and the other chooses the type from a discriminator
 * property. A boolean converter accepts integers, numeric strings and booleans but writes true as
 * an integer. Each test builds its own input inline, so the tests share no state.
 */
using Bitdefender.Net.Contracts.Enums;
using Bitdefender.Net.Contracts.JsonHelpers;
using Bitdefender.Net.Contracts.Models.Accounts;
using Bitdefender.Net.Contracts.Models.Companies;
using Bitdefender.Net.Contracts.Models.Network;
using Bitdefender.Net.Contracts.Params.Companies;
using Bitdefender.Net.Contracts.Responses;
using Bitdefender.Net.Contracts.Results;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OneOf;

namespace Bitdefender.Net.Contracts.Tests;

public class ContractsTests
{
    [Fact]
    public void Response_ReadsJsonRpcResultAndError()
    {
        // The success case is read as BitdefenderCreateResponse2, whose result carries Success and
        // a Records list, while the error case below uses BitdefenderCreateResponse.
        var ok = JsonConvert.DeserializeObject<BitdefenderCreateResponse2>(
            """{"id":"7","jsonrpc":"2.0","result":{"records":["pkg1"],"success":true}}""")!;
        Assert.Equal("7", ok.Id);
        Assert.Null(ok.Error);
        Assert.True(ok.Result.Success);
        Assert.Equal("pkg1", ok.Result.Records[0]);

        // With an "error" member and no "result", Result is expected to stay null while the code
        // and the nested data details come through; -32602 is the JSON-RPC code for invalid
        // params.
        var failed = JsonConvert.DeserializeObject<BitdefenderCreateResponse>(
            """{"id":"8","jsonrpc":"2.0","error":{"code":-32602,"message":"Invalid params","data":{"details":"name"}}}""")!;
        Assert.Null(failed.Result);
        Assert.Equal(-32602, failed.Error.Code);
        Assert.Equal("name", failed.Error.Data.Details);
    }

    [Fact]
    public void CreateCompanyParams_WriteOnlyTheMembersSet()
    {
        // Only Type, Name and a subscription with two members are set, so the comparison below
        // fails if any unset member is written, even as null or a default value.
        var json = JObject.Parse(JsonConvert.SerializeObject(new CreateCompanyParams
        {
            Type = BitdefenderCompanyType.Customer,
            Name = "Acme",
            LicenseSubscription = new LicenseSubscription { Type = LicenseSubscriptionType.MonthlySubscription, ManageEncryption = true },
        }));

        // Enums are expected as numbers, Customer as 1 and MonthlySubscription as 3; the written
        // JSON is passed as the failure message so a mismatch shows what came out.
        Assert.True(JToken.DeepEquals(JObject.Parse(
            """{"type":1,"name":"Acme","licenseSubscription":{"type":3,"manageEncryption":true}}"""), json), json.ToString());
    }

    [Fact]
    public void NetworkInventoryItemConverter_PicksDetailsByType()
    {
        // The three items cover the converter's cases: type 1 with details, type 0 with details,
        // and an item that has no "type" member and null details.
        var response = JsonConvert.DeserializeObject<GetNetworkInventoryItemsResponse>(
            """
            {"id":"1","jsonrpc":"2.0","result":{"page":1,"pagesCount":1,"perPage":30,"total":3,"hasMoreRecords":false,"items":[
              {"id":"c1","name":"Acme","type":1,"details":{}},
              {"id":"e1","name":"PC-01","parentId":"c1","companyId":"c1","type":0,"details":{}},
              {"id":"e2","name":"PC-02","details":null}]}}
            """)!;

        var items = response.Result.Items;
        // IsT0 means the details of the type 1 item were read as the first OneOf type; the type 0
        // item below must give the second one.
        Assert.True(items[0].Details!.Value.IsT0);
        Assert.Equal("c1", items[1].CompanyId);
        Assert.True(items[1].Details!.Value.IsT1);
        // A missing type reads as Undefined, and null details stay null instead of being handed to
        // either details type.
        Assert.Equal(NetworkInventoryItemType.Undefined, items[2].Type);
        Assert.Null(items[2].Details);
    }

    [Fact]
    public void OneOf2Converter_WritesTheHeldValueWithoutWrapper()
    {
        // The item's Type is Undefined while Details holds endpoint details, so the written value
        // follows the held OneOf case, not the type; an empty details object must come out as {}
        // with no index or wrapper.
        var item = new NetworkInventoryItem { Id = "e1", Type = NetworkInventoryItemType.Undefined, Details = new NetworkItemEndpointDetails() };

        var json = JObject.Parse(JsonConvert.SerializeObject(item));

        Assert.True(JToken.DeepEquals(new JObject(), json["details"]), json.ToString());
    }

    [Fact]
    public void OneOf2Converter2_ReadsByDiscriminator()
    {
        // The converter gets the discriminator name "kind" and the values 1 and 2 for the first
        // and second OneOf type; the values are long because Json.NET reads JSON integers as
        // Int64.
        var converter = new OneOf2Converter2<CompanyRefParams, ContactPersonDetails>("kind", 1L, 2L);
        // Read calls ReadJson directly, so reader.Read() must first move the reader onto the
        // StartObject token, where Json.NET would stand when it hands a value to a converter.
        OneOf<CompanyRefParams, ContactPersonDetails> Read(string json)
        {
            var reader = new JsonTextReader(new StringReader(json));
            reader.Read();
            return converter.ReadJson(reader, typeof(OneOf<CompanyRefParams, ContactPersonDetails>), default, false, JsonSerializer.CreateDefault());
        }

        Assert.Equal("a@b.c", Read("""{"kind":2,"email":"a@b.c"}""").AsT1.Email);
        Assert.Equal("c1", Read("""{"kind":1,"companyId":"c1"}""").AsT0.CompanyId);
        // An unknown discriminator value and a missing discriminator must both throw
        // JsonSerializationException and never fall back to one of the two types.
        Assert.Throws<JsonSerializationException>(() => Read("""{"kind":3}"""));
        Assert.Throws<JsonSerializationException>(() => Read("""{"companyId":"c1"}"""));
    }

    [Fact]
    public void BooleanIntConverter_ReadsIntegersStringsAndBooleans_WritesIntegers()
    {
        // The converter comes in through the settings, so it applies to the nullable ManageUsers
        // member of AccountRights.
        var settings = new JsonSerializerSettings { Converters = { new BooleanIntConverter() } };
        // The $$ raw string keeps the single JSON braces literal while {{value}} inserts the token
        // under test.
        bool? Read(string value) => JsonConvert.DeserializeObject<AccountRights>($$"""{"manageUsers":{{value}}}""", settings)!.ManageUsers;

        // Any nonzero integer is expected to read as true (2 gives true), and the string "0" as
        // false.
        Assert.True(Read("2"));
        Assert.False(Read("\"0\""));
        Assert.True(Read("true"));
        // JSON null gives null for the nullable member, while reading null into a plain bool must
        // throw.
        Assert.Null(Read("null"));
        Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<bool>("null", settings));
        // Writing gives the integer 1 for true, not the JSON literal true.
        Assert.Equal("""{"manageUsers":1}""", JsonConvert.SerializeObject(new AccountRights { ManageUsers = true }, settings));
    }
}
