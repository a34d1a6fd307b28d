/*
 * Tests OpenVas.Net in three layers. XmlBuilder and RequestBuilder turn request objects into
 * management protocol XML, and ResponseBuilder, XmlBuilder and XmlUtils read reply XML into the
 * model. OVDaemon runs a command line client for each request. Here that client is a shell script
 * written into a temporary folder: a test stages the reply for a command with Reply, and the
 * script prints it and leaves its own arguments in args.txt for checking. Login stages a get_users
 * reply and then creates the AuthenticationContext that the daemon tests send their later requests
 * through.
 */
using System.Net;
using OpenVas.Net.API;
using OpenVas.Net.Data;
using OpenVas.Net.Data.Enums;
using OpenVas.Net.Data.Requests.Get;
using OpenVas.Net.Data.Responses;
using OpenVas.Net.Serialization;
using OpenVas.Net.Utils;

namespace OpenVas.Net.Tests;

public class OpenVasNetTests : IDisposable
{
    // Stands in for the command line client: writes its arguments to args.txt and prints the reply
    // file named after the request element (get_users.xml for <get_users .../>); none means failure.
    private const string FakeCli = """
        #!/bin/sh
        d=$(dirname "$0")
        printf '%s\n' "$@" > "$d/args.txt"
        for a; do x="$a"; done
        n=${x#<}; n=${n%%[ />]*}
        cat "$d/$n.xml"
        """;

    /// <summary>
    /// A successful get_users reply holding one user with a role. Login stages it because creating
    /// a context sends a get_users request filtered by the user name, as the arguments checked
    /// later show.
    /// </summary>
    private const string UsersReply = """
        <get_users_response status="200" status_text="OK">
          <user id="u1"><name>admin</name><hosts allow="2">10.0.0.0/8</hosts><role id="r1"><name>Admin</name></role></user>
          <users start="1" max="10"/><user_count>1</user_count>
        </get_users_response>
        """;

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder, script and
    /// reply files, all deleted in Dispose.
    /// </summary>
    private readonly string _dir = Directory.CreateTempSubdirectory("ovcli").FullName;
    private readonly OVDaemon _daemon;

    public OpenVasNetTests()
    {
        var cli = Path.Combine(_dir, "gvm-cli");
        // Carriage returns are stripped because a raw string keeps the source file's line endings.
        // A \r after the shebang would name an interpreter that does not exist.
        File.WriteAllText(cli, FakeCli.Replace("\r", ""));
        // The script must be executable for OVDaemon to start it. This call throws on Windows, so
        // these tests need a Unix system.
        File.SetUnixFileMode(cli, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        _daemon = new OVDaemon(cli);
    }

    public void Dispose() => Directory.Delete(_dir, true);

    /// <summary>
    /// Names the file command.xml, the name the script derives from the element name at the start
    /// of its last argument.
    /// </summary>
    private void Reply(string command, string xml) => File.WriteAllText(Path.Combine(_dir, command + ".xml"), xml);

    private async Task<AuthenticationContext> Login()
    {
        Reply("get_users", UsersReply);
        // The password holds a double quote to check that it reaches the client as one unchanged
        // argument.
        return await _daemon.CreateAuthenticationContext(new UserCredentials("admin", "se\"cret"));
    }

    [Fact]
    public void Requests_AreSerializedAsProtocolCommands()
    {
        var target = new CreateTargetRequest
        {
            Name = "lan", Hosts = "10.0.0.1", AliveTest = AliveTest.ConsiderAlive,
            PortList = new OVBaseIdentifiable { Id = "p1" }, ReverseLookupOnly = true
        };
        // Properties become snake-case child elements, name then hosts. The enum value becomes its
        // protocol text "Consider Alive" and the bool becomes true. A referenced object becomes an
        // empty element holding only its id.
        var xml = XmlBuilder.SerializeObject(target);
        Assert.StartsWith("<create_target>", xml);
        Assert.Contains("<name>lan</name><hosts>10.0.0.1</hosts>", xml);
        Assert.Contains("<alive_tests>Consider Alive</alive_tests>", xml);
        Assert.Contains("<reverse_lookup_only>true</reverse_lookup_only>", xml);
        Assert.Contains("<port_list id=\"p1\" />", xml);
        Assert.Contains("<preferences><preference><scanner_name>max_checks</scanner_name><value>4</value></preference></preferences>",
            XmlBuilder.SerializeObject(new CreateTaskRequest { Name = "scan", Preferences = [new TaskPreference { ScannerName = "max_checks", Value = "4" }] }));

        // Commands write their fields as attributes of a single empty element.
        Assert.Equal("<start_task task_id=\"t1\" />", XmlBuilder.SerializeObject(new CmdStartTask { TaskId = "t1" }));
        // The get command is named from the model type, with OVTask giving get_tasks, and each
        // RequestParam becomes an attribute.
        Assert.Equal("<get_tasks filter=\"rows=5\" />", RequestBuilder.MakeGetRequest(typeof(OVTask), new RequestParam("filter", "rows=5")));
        // A type with no get command, such as NamedField, is refused with an exception.
        Assert.Throws<Exception>(() => RequestBuilder.MakeGetRequest(typeof(NamedField)));
    }

    [Fact]
    public void Replies_AreReadIntoTheModel()
    {
        // GetResponse reads the status attribute as HTTPStatus, each task element into Results and
        // task_count into Count. The tasks element with start and max is not read as a task.
        var tasks = ResponseBuilder<OVTask>.GetResponse("""
            <get_tasks_response status="200" status_text="OK">
              <task id="t1"><name>weekly</name><target id="x1"><name>lan</name></target><progress>40</progress></task>
              <task id="t2"><name>daily</name></task>
              <tasks start="1" max="10"/><task_count>2</task_count>
            </get_tasks_response>
            """);
        Assert.Equal(HttpStatusCode.OK, tasks.HTTPStatus);
        Assert.Equal(new[] { "weekly", "daily" }, tasks.Results.Select(t => t.Name));
        Assert.Equal("lan", tasks.Results[0].Target.Name);
        Assert.Equal(40, tasks.Results[0].Progress);
        Assert.Equal(2, tasks.Count.Value);

        // CreateResponse takes the new resource's id and the numeric status from the reply's
        // attributes.
        var created = ResponseBuilder<OVTarget>.CreateResponse("<create_target_response status=\"201\" status_text=\"OK, resource created\" id=\"x9\"/>");
        Assert.Equal(("x9", 201), (created.Id, created.Status));

        var auth = XmlBuilder.Deserialize<OVAuthenticateResponse>("<authenticate_response status=\"200\" status_text=\"OK\"><role>Super Admin</role><timezone>UTC</timezone></authenticate_response>");
        // Role text with a space, Super Admin, maps to UserRole.SuperAdmin.
        Assert.Equal((UserRole.SuperAdmin, "UTC"), (auth!.Role, auth.TimeZone));
    }

    [Fact]
    public void EmptyCount_LeavesTheFollowingTasksInPlace()
    {
        // The empty report_count inside the first task must not end reading early: the second task
        // and the task_count after it are still read.
        var tasks = ResponseBuilder<OVTask>.GetResponse("""
            <get_tasks_response status="200" status_text="OK">
              <task id="t1"><name>weekly</name><report_count/></task>
              <task id="t2"><name>daily</name></task>
              <tasks start="1" max="10"/><task_count>2</task_count>
            </get_tasks_response>
            """);
        Assert.Equal(new[] { "weekly", "daily" }, tasks.Results.Select(t => t.Name));
        Assert.Equal(2, tasks.Count.Value);
    }

    [Fact]
    public void Severities_KeepEachSourcesScore()
    {
        // GetElementWithRootOverride reads the nvt element as the NVTResult root. Each severity
        // keeps its own type and score rather than the 5.0 on the severities element.
        var nvt = XmlUtils.GetElementWithRootOverride<NVTResult>("""
            <nvt oid="1.3.6.1.4.1.25623.1.0.10330"><name>Services</name>
              <severities score="5.0">
                <severity type="cvss_base_v3"><origin/><date>2024-01-01T00:00:00Z</date><score>5.0</score><value>CVSS:3.1/AV:N/AC:L</value></severity>
                <severity type="cvss_base_v2"><origin/><date>2024-01-01T00:00:00Z</date><score>4.3</score><value>AV:N/AC:M</value></severity>
              </severities>
            </nvt>
            """, "nvt");
        Assert.Equal(new[] { ("cvss_base_v3", 5.0), ("cvss_base_v2", 4.3) }, nvt.Severities.SeverityList.Select(s => (s.Type, s.Score)));
    }

    [Fact]
    public void HelpSchema_KeepsEveryCommand()
    {
        // Repeated type and command elements are each kept in document order, not reduced to the
        // last one.
        var help = XmlBuilder.Deserialize<OVASHelpResponse>("""
            <help_response status="200" status_text="OK">
              <schema format="XML" extension="xml" content_type="text/xml">
                <protocol><name>Management Protocol</name><abbreviation>GMP</abbreviation><version>22.4</version>
                  <type><name>uuid</name></type><type><name>boolean</name></type>
                  <command><name>authenticate</name></command><command><name>get_tasks</name></command>
                </protocol>
              </schema>
            </help_response>
            """);
        Assert.Equal(new[] { "authenticate", "get_tasks" }, help!.Schema.Protocol.Command.Select(c => c.Name));
        Assert.Equal(new[] { "uuid", "boolean" }, help.Schema.Protocol.Type.Select(t => t.Name));
    }

    [Fact]
    public void HtmlHelpSchema_KeepsItsContentType()
    {
        var help = XmlBuilder.Deserialize<OVASHelpResponse>(
            "<help_response status=\"200\" status_text=\"OK\"><schema format=\"HTML\" extension=\"html\" content_type=\"text/html\"><protocol><name>Management Protocol</name></protocol></schema></help_response>");
        // An HTML schema keeps its content_type attribute as ContentType.
        Assert.Equal("text/html", help!.Schema.ContentType);
    }

    [Fact]
    public void StartTaskReply_GivesTheReportId()
    {
        var started = XmlBuilder.Deserialize<StartTaskResponse>("<start_task_response status=\"202\" status_text=\"OK, request submitted\"><report_id>r1</report_id></start_task_response>");
        // The started task's report id is read from the report_id child.
        Assert.Equal("r1", started!.ReportID);
    }

    [Fact]
    public async Task Daemon_SendsRequestsThroughTheClientAndReadsReplies()
    {
        using var context = await Login();
        var args = File.ReadAllLines(Path.Combine(_dir, "args.txt"));
        // The client is called with a 15 second timeout, the credentials as separate arguments,
        // the socket connection and the request XML last. The quotes in the name filter are
        // escaped as &quot; inside the attribute.
        Assert.Equal(new[] { "--timeout", "15", "--gmp-username", "admin", "--gmp-password", "se\"cret", "socket", "--xml", "<get_users filter=\"name=&quot;admin&quot;\" />" }, args);

        Reply("get_tasks", "<get_tasks_response status=\"200\" status_text=\"OK\"><task id=\"t1\"><name>weekly</name></task><tasks start=\"1\" max=\"10\"/><task_count>1</task_count></get_tasks_response>");
        // IgnorePagination true is written as 1, and the unset schedules_only and usage_type
        // appear as 0 and scan.
        var tasks = await context.Request(new GetOVTasks { TaskId = "t1", IgnorePagination = true }).AsGetResponse<OVTask>();
        Assert.Equal(HttpStatusCode.OK, tasks.StatusCode);
        Assert.Equal("t1", Assert.Single(tasks.Data.Results).Id);
        // The request XML is the last argument, so it is the last line the script wrote.
        Assert.Equal("<get_tasks task_id=\"t1\" ignore_pagination=\"1\" schedules_only=\"0\" usage_type=\"scan\" />", File.ReadAllLines(Path.Combine(_dir, "args.txt"))[^1]);

        Reply("get_version", "<get_version_response status=\"200\" status_text=\"OK\"><version>22.7</version></get_version_response>");
        // NodeBuilder builds a bare get_version element. AsNode returns the reply as a node whose
        // children are read by name, and whose status and status text come from GetHttpMeta.
        var node = await context.Request(NodeBuilder.Begin("get_version").Build()).AsNode();
        Assert.Equal("22.7", node.Data["version"]!.Value);
        Assert.Equal((HttpStatusCode.OK, "OK"), node.Data.GetHttpMeta());
    }

    [Fact]
    public async Task Daemon_PassesOnErrorStatusAndFailedRuns()
    {
        using var context = await Login();
        Reply("start_task", "<start_task_response status=\"404\" status_text=\"Failed to find task 't9'\"/>");
        var refused = await context.Request(new CmdStartTask { TaskId = "t9" }).AsResponseDTO<StartTaskResponse>();
        // An error status in the reply is passed back as the result's status code and message, not
        // thrown.
        Assert.Equal((HttpStatusCode.NotFound, "Failed to find task 't9'"), (refused.StatusCode, refused.StatusMessage));

        // No reply file: the client fails, and only its error comes back.
        var failed = await context.Request(new CmdStopTask { TaskId = "t1" }).AsResponseDTO<StopTaskResponse>();
        Assert.Null(failed.Data);
        // A failed client run maps to ServiceUnavailable.
        Assert.Equal(HttpStatusCode.ServiceUnavailable, failed.StatusCode);
        Assert.Contains("stop_task.xml", failed.StatusMessage);
    }

    [Fact]
    public async Task Daemon_RefusesBadCredentialsAndDisposedContexts()
    {
        Reply("get_users", "<get_users_response status=\"400\" status_text=\"Authentication failed\"/>");
        // A non-OK get_users reply during context creation throws UnauthorizedAccessException
        // carrying the status text.
        var ex = await Assert.ThrowsAsync<UnauthorizedAccessException>(() => _daemon.CreateAuthenticationContext(new UserCredentials("admin", "wrong")));
        Assert.Contains("Authentication failed", ex.Message);

        var context = await Login();
        context.Dispose();
        // Once disposed, a context returns a result with no data and this message instead of
        // throwing.
        var res = await context.Request("<get_tasks/>").AsXML();
        Assert.Null(res.Data);
        Assert.Equal("Not authenticated.", res.StatusMessage);
    }

    [Fact]
    public void RemoveEmptyTags_KeepsParentsOfElementsWithAttributes()
    {
        // The empty comment is dropped, but port_list stays because its child has attributes. The
        // output is written out again, which adds a space before />.
        Assert.Equal("<target><port_list><port_range start=\"1\" end=\"80\" /></port_list></target>",
            XmlUtils.RemoveEmptyTags("<target><comment/><port_list><port_range start=\"1\" end=\"80\"/></port_list></target>"));
    }

    [Fact]
    public void MalformedXml_IsReportedAsError()
    {
        // Each entry point reports malformed XML with its own exception type: Exception,
        // ArgumentException and XmlException.
        Assert.Throws<Exception>(() => XmlBuilder.Deserialize<OVAuthenticateResponse>("<authenticate_response status=\"200\"><role>"));
        Assert.Throws<ArgumentException>(() => ResponseBuilder<OVTarget>.CreateResponse("<create_target_response"));
        Assert.Throws<System.Xml.XmlException>(() => UniversalSerializer.GetFromXml("<a><b></a>"));
    }
}
