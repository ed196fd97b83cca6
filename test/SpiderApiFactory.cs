/*
 * Hosts the API for tests with its Default connection string pointed at a temporary SQLite file,
 * and offers a helper that creates a source site through the admin endpoint.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using QuaviNia.XTime.Spider.Spider.Admin.Dtos;

namespace QuaviNia.XTime.Spider;

/// <summary>
/// 以临时SQLite文件启动的后端
/// </summary>
public class SpiderApiFactory : WebApplicationFactory<Program>
{
    public const string SourceSitesUrl = "api/spider/admin/source-sites";

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // Path.GetTempFileName creates a new empty file on each call, so each host this factory
        // builds starts on its own database file.
        builder.UseSetting("ConnectionStrings:Default", $"Data Source={Path.GetTempFileName()}");
    }

    public static async Task<SourceSitesCreateResponseDto> InsertSourceSiteAsync(HttpClient client, Guid channelId, string title)
    {
        // The helper copies the title into Code and uses a fixed Domain and Logo.
        var response = await client.PostAsJsonAsync(SourceSitesUrl, new SourceSitesCreateRequestDto
        {
            ChannelId = channelId, Title = title, Code = title, Domain = "example.com", Logo = "/logo.png"
        });
        return await response.Content.ReadFromJsonAsync<SourceSitesCreateResponseDto>();
    }
}
