using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Bradefen.BusinessLogic.WebServices;

namespace Bradefen.Host.AspNetCore.HostedServices;

// This service will after startup create a txt file with all missing AutoMapper mappings.
// This will be useful when changing the structure of the WebService. In that case the mapping for those objects will break.
// We need to map all classes manually, which may be a lot of work.
// With the missing mappings we can create this easier.
public class AutoMapperMissingMappingsService : BackgroundService
{
    /// <summary>
    /// Runs once, five minutes after startup, writing CreateMap lines for the mappings ObjectMapper
    /// reports.
    /// </summary>
    protected override async Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
    {
        await Task.Delay(TimeSpan.FromMinutes(5), stoppingToken);

        // An unreachable check, since a cancelled delay already throws before reaching it.
        if (stoppingToken.IsCancellationRequested)
            return;

        var missingMappings = ObjectMapper.GetInlineMappings();
        // FileMode.Create overwrites the previous file on each start. The folder under common
        // application data must already exist, or opening the file throws.
        using var mappingsFileStream = File.Open(GetMappingsFilePath(), FileMode.Create);
        using var mappingsFileWriter = new StreamWriter(mappingsFileStream, Encoding.UTF8);

        foreach (var missingMapping in missingMappings)
        {
            await mappingsFileWriter.WriteLineAsync(
                $"this.{nameof(Bradefen.BusinessLogic.WebServices.ObjectMapper.CreateMap)}<{missingMapping.Item1.Name}, {missingMapping.Item2.Name}>();");
        }
    }

    private string GetMappingsFilePath()
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "Zenvirix",
            "Zenvirix Web-Service",
            "AutoMapperMissingMappings.txt");
    }
}
