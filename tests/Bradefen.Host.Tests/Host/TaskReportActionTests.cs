/*
 * Runs a report task end to end. The test stores mail settings and a minimal report, then saves a
 * task with a report action and two recipients and executes it through the REST service. An
 * in-process SMTP listener captures the mails the task sends. The constructor creates only the
 * needed tables from the mappings' own schema script, starts the listener and leaves CatchMails
 * running in the background to fill _mails. The test checks for one mail per recipient, each with
 * a one-page PDF, and for one recorded run. Dispose stops the listener before releasing the
 * database.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Bradefen.BusinessLogic.Mail;
using Bradefen.DAO;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Entities.TaskManager;
using Bradefen.Data.WebServices.Mail;
using Bradefen.Data.WebServices.TaskManager;
using Bradefen.Data.WebServices.TaskManager.Actions;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using PdfSharp.Pdf.IO;
using TaldaLia.Bradefen.WebServices.RestRequests;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// A report task run through REST: its report as PDF, mailed to a local SMTP catcher; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class TaskReportActionTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"task-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;
    /// <summary>
    /// Port 0 lets the system pick a free port, which the test reads back from LocalEndpoint for
    /// the mail settings.
    /// </summary>
    private readonly TcpListener _smtp = new(IPAddress.Loopback, 0);
    /// <summary>
    /// Holds one entry per DATA received, containing that connection's commands followed by the
    /// message lines.
    /// </summary>
    private readonly List<string> _mails = new();

    public TaskReportActionTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        string[] tables = ["TaskManagementTask", "TaskManagementAction", "TaskManagementActionReport", "TaskManagementActionCustomerMailRecipient",
            "TaskManagementActionExecutedAt", "ReportData", "ApplicationSettings"];
        // A second configuration is built only to generate the full creation script with the
        // dialect below. Its statements are then filtered to the listed tables. The trailing space
        // after the name keeps TaskManagementAction from also matching TaskManagementActionReport
        // and the other longer names.
        foreach (var create in DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file))
                     .GenerateSchemaCreationScript(new SQLiteDialectWithOffsets()).Where(s => tables.Any(t => s.StartsWith("create table " + t + " "))))
            // Without the keys to tables that the test leaves out.
            session.CreateSQLQuery(System.Text.RegularExpressions.Regex.Replace(create, @", constraint \w+ foreign key \(\w+\) references \w+", "")).ExecuteUpdate();
        // Stammdat is not among the scripted tables, so it is created by hand with an int key and
        // int, text and numeric value columns.
        session.CreateSQLQuery("create table Stammdat (I3D int primary key, Wert int, WertText text, WertMemo text, WertNum numeric)").ExecuteUpdate();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); // as the host does at its start
        _smtp.Start();
        // The task is started without awaiting and runs for as long as the listener does. When
        // Stop makes the accept throw, the resulting exception goes unobserved.
        _ = CatchMails();
    }

    [Fact]
    public async Task ExecuteTaskNow_MailsTheReportAsPdfToEachRecipientSeparately_AndRecordsTheRun()
    {
        int reportI3D;
        using (var session = new DAOSession(_sessionFactory))
        {
            // The host and port point at the catcher, so the action's mails end up in _mails.
            await new MailSettingsBL(session).SetMailSettings(new MailSettingsDTO
            {
                SmtpHost = "127.0.0.1", SmtpPort = ((IPEndPoint)_smtp.LocalEndpoint).Port, SmtpDefaultReturnAddress = "reports@example.org"
            }, null);
            var report = await session.GetGenericDAO<ReportData>().Save(new ReportData
            {
                Name = "Invoices",
                ReportArray = Encoding.UTF8.GetBytes("<Report><ReportPage Name=\"Page1\"><TextObject Name=\"Text1\" Text=\"Mandator [Mandant]\"/></ReportPage></Report>")
            });
            reportI3D = report.I3D;
        }

        using var service = new BradefenRestService();
        // SendSeparateEmails is set and there are two recipients, so two mails are expected, each
        // addressed to one recipient only.
        var saved = await service.SaveOrUpdateTask(new Request<TaskManagementTaskDTO>
        {
            Data = new TaskManagementTaskDTO
            {
                Name = "Monthly invoices", Status = ProjectStatus.Planning,
                Action = new TaskManagementReportActionDTO
                {
                    MailSubject = "Your invoices", MailBodyAsRtf = @"{\rtf1\ansi Dear customer,\par attached.}", SendSeparateEmails = true,
                    Reports = [new TaskManagementActionReportDTO { ReportDataI3D = reportI3D }],
                    MailReceiver = [new TaskManagementActionCustomerMailRecipientDTO { EmailAddress = "anna@example.org" }, new TaskManagementActionCustomerMailRecipientDTO { EmailAddress = "ben@example.org" }]
                }
            }
        });
        Assert.Equal(StatusCode.Success, saved.Status);
        int taskI3D = Assert.Single(saved.Result).I3D;

        var executed = await service.ExecuteTaskNow(new Request<int> { Data = taskI3D });

        Assert.Equal(StatusCode.Success, executed.Status);
        // Each captured text also holds its SMTP commands, which is why the RCPT TO line can show
        // whom a mail went to.
        Assert.Equal(2, _mails.Count);
        Assert.Contains(_mails, m => m.Contains("RCPT TO:<anna@example.org>") && !m.Contains("ben@example.org"));
        foreach (var mail in _mails)
        {
            Assert.Contains("Subject: Your invoices", mail);
            Assert.Contains("attached.</p>", mail); // the RTF body as HTML
            // The attachment's body starts after the first blank line following its name header
            // and ends before the next line beginning with --. Convert.FromBase64String ignores
            // the line breaks inside the Base64 text.
            var attachment = mail[mail.IndexOf("name=Invoices.pdf", StringComparison.Ordinal)..].Split("\r\n\r\n")[1].Split("\r\n--")[0];
            // Import mode is enough to count the pages.
            using var pdf = PdfReader.Open(new MemoryStream(Convert.FromBase64String(attachment)), PdfDocumentOpenMode.Import);
            Assert.Equal(1, pdf.PageCount);
        }
        var runs = await service.GetTaskExecutedAtByI3D(new Request<GetTaskExecutedAtByI3DRequest> { Data = new() { TaskI3D = taskI3D } });
        // The single entry shows the run was recorded once for the task.
        Assert.Single(runs.Result);
    }

    /// <summary>
    /// A minimal SMTP server: each connection's commands and data, kept as one text per mail.
    /// </summary>
    private async Task CatchMails()
    {
        // Serves one connection at a time until Stop makes AcceptTcpClientAsync throw, which ends
        // the loop.
        while (true)
        {
            using var client = await _smtp.AcceptTcpClientAsync();
            using var stream = client.GetStream();
            using var reader = new StreamReader(stream, Encoding.ASCII);
            using var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
            var mail = new StringBuilder();
            // The greeting is sent first because an SMTP client waits for it before sending any
            // command.
            await writer.WriteLineAsync("220 catcher");
            for (var line = await reader.ReadLineAsync(); line != null && !line.StartsWith("QUIT"); line = await reader.ReadLineAsync())
            {
                mail.Append(line).Append("\r\n");
                // After DATA, message lines are read up to the line holding a lone dot. The
                // connection's text so far, commands included, is then stored as one mail.
                if (line == "DATA")
                {
                    await writer.WriteLineAsync("354 go on");
                    for (line = await reader.ReadLineAsync(); line != "."; line = await reader.ReadLineAsync())
                        mail.Append(line).Append("\r\n");
                    // The lock is needed because the list is written here, inside the background
                    // task, while the test reads it.
                    lock (_mails) _mails.Add(mail.ToString());
                }
                // Every other command gets 250 ok regardless of its content, so greetings, MAIL
                // FROM and RCPT TO all pass. Only DATA and QUIT get their own replies.
                await writer.WriteLineAsync("250 ok");
            }
            await writer.WriteLineAsync("221 bye");
        }
    }

    /// <summary>
    /// SQLite's dialect, with a column type for the DateTimeOffset columns of other tables of the script.
    /// </summary>
    private sealed class SQLiteDialectWithOffsets : NHibernate.Dialect.SQLiteDialect
    {
        public SQLiteDialectWithOffsets() => RegisterColumnType(System.Data.DbType.DateTimeOffset, "datetime");
    }

    public void Dispose()
    {
        // The listener is stopped first, which ends CatchMails before the database is released.
        _smtp.Stop();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
