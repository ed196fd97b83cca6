/*
 * Exercises the source-site admin HTTP API end to end through a client from the shared
 * SpiderApiFactory fixture, so both tests run against one host and one database file. Each test
 * puts its rows under a fresh channel Guid, so rows left by the other test never match its channel
 * filter.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using QuaviNia.XTime.Spider.Spider.Admin.Dtos;
using Volo.Abp.Application.Dtos;
using Xunit;
using static QuaviNia.XTime.Spider.SpiderApiFactory;

namespace QuaviNia.XTime.Spider;

public class SourceSitesAdminTests : IClassFixture<SpiderApiFactory>
{
    private readonly HttpClient _client;

    public SourceSitesAdminTests(SpiderApiFactory factory)
    {
        _client = factory.CreateClient();
    }

    [Fact]
    public async Task Insert_update_select_page_and_delete_a_source_site()
    {
        var channelId = Guid.NewGuid();
        var inserted = await InsertSourceSiteAsync(_client, channelId, "新华网");
        Assert.Equal((channelId, "新华网"), (inserted.ChannelId, inserted.Title));

        var update = new SourceSitesUpdateRequestDto { Title = "新华", Code = "xh", Domain = "xh.example.com", Logo = "/xh.png", Config = "{\"depth\":2}" };
        var updated = await (await _client.PutAsJsonAsync($"{SourceSitesUrl}/{inserted.Id}", update)).Content.ReadFromJsonAsync<SourceSitesCreateResponseDto>();
        Assert.Equal("xh", updated.Code);

        var selected = await _client.GetFromJsonAsync<SourceSitesDto>($"{SourceSitesUrl}/{inserted.Id}");
        Assert.Equal((inserted.Id, channelId, "新华", "xh", "xh.example.com", "/xh.png", "{\"depth\":2}"),
            (selected.Id, selected.ChannelId, selected.Title, selected.Code, selected.Domain, selected.Logo, selected.Config));

        var page = await _client.GetFromJsonAsync<PagedResultDto<SourceSitesPageResponseDto>>($"{SourceSitesUrl}?channelId={channelId}");
        Assert.Equal(1, page.TotalCount);
        Assert.Equal((inserted.Id, "新华"), (page.Items[0].Id, page.Items[0].Title));

        (await _client.DeleteAsync($"{SourceSitesUrl}/{inserted.Id}")).EnsureSuccessStatusCode();
        // Once a site is deleted, a read of its id answers 204 No Content, and the next line
        // expects the same status for an update, so neither call reports an error status.
        Assert.Equal(HttpStatusCode.NoContent, (await _client.GetAsync($"{SourceSitesUrl}/{inserted.Id}")).StatusCode);
        Assert.Equal(HttpStatusCode.NoContent, (await _client.PutAsJsonAsync($"{SourceSitesUrl}/{inserted.Id}", update)).StatusCode);
    }

    [Fact]
    public async Task Page_keeps_to_the_channel_and_keyword_skips_deleted_sites_and_counts_every_match()
    {
        var channelId = Guid.NewGuid();
        foreach (var title in new[] { "新闻B", "体育", "新闻C", "新闻A" })
        {
            await InsertSourceSiteAsync(_client, channelId, title);
        }
        // 新闻D matches the keyword but sits in another channel, and 新闻E matches but is deleted, so
        // neither may be counted.
        await InsertSourceSiteAsync(_client, Guid.NewGuid(), "新闻D");
        var deleted = await InsertSourceSiteAsync(_client, channelId, "新闻E");
        await _client.DeleteAsync($"{SourceSitesUrl}/{deleted.Id}");

        var page = await _client.GetFromJsonAsync<PagedResultDto<SourceSitesPageResponseDto>>(
            $"{SourceSitesUrl}?channelId={channelId}&keyword={Uri.EscapeDataString("新闻")}&pageIndex=2&pageSize=2");
        // The matches are 新闻B, 新闻C and 新闻A, so the count is 3 while page 2 of size 2 holds one
        // item, which shows pageIndex is 1-based; that item is 新闻C only if the server puts it
        // last, as ascending title order A, B, C does.
        Assert.Equal(3, page.TotalCount);
        Assert.Equal(new[] { "新闻C" }, page.Items.Select(s => s.Title));

        var all = await _client.GetFromJsonAsync<PagedResultDto<SourceSitesPageResponseDto>>($"{SourceSitesUrl}?channelId={channelId}");
        Assert.Equal(4, all.TotalCount);
        // Order() sorts the titles on the client, so this check does not depend on the server's
        // ordering.
        Assert.Equal(new[] { "体育", "新闻A", "新闻B", "新闻C" }, all.Items.Select(s => s.Title).Order());
        // A list request without channelId is rejected with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync(SourceSitesUrl)).StatusCode);
    }
}
