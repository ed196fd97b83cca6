/*
 * Drives the pre-content endpoints over HTTP end to end: insert, read, update, matching to a
 * corresponding item, select by code, filtered paging and the null-to-204 answers. All tests in
 * the class share one SpiderApiFactory, so each test creates its own channel and source sites with
 * fresh Guids to keep its rows apart from the others.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using QuaviNia.XTime.Spider.Enum;
using QuaviNia.XTime.Spider.Spider.Admin.Dtos;
using Volo.Abp.Application.Dtos;
using Xunit;
using static QuaviNia.XTime.Spider.SpiderApiFactory;

namespace QuaviNia.XTime.Spider;

public class PreContentsAdminTests : IClassFixture<SpiderApiFactory>
{
    private const string Url = "api/spider/admin/pre-contents";
    private readonly HttpClient _client;

    /// <summary>
    /// Each test instance gets a client on the shared test server.
    /// </summary>
    public PreContentsAdminTests(SpiderApiFactory factory)
    {
        _client = factory.CreateClient();
    }

    [Fact]
    public async Task Insert_get_update_match_select_by_code_and_page_a_pre_content()
    {
        var channelId = Guid.NewGuid();
        var sourceSite = await InsertSourceSiteAsync(_client, channelId, "新华网");
        var inserted = await InsertAsync(sourceSite.Id, "要闻", "a1", PreContentStatus.Pending, DealStatus.Untreated, "正文一");
        // The insert takes channel, site and source site from the source site, not from the
        // request.
        Assert.Equal((channelId, sourceSite.SiteId, sourceSite.Id), (inserted.ChannelId, inserted.SiteId, inserted.SourceSiteId));

        var got = await _client.GetFromJsonAsync<PreContentsDto>($"{Url}/{inserted.Id}");
        Assert.Equal(("要闻", "a1", "正文一"), (got.Title, got.Code, got.Content));

        // This update omits CorrespondingID, so it is cleared; the next call sets it again.
        await _client.PutAsJsonAsync($"{Url}/{inserted.Id}", new PreContentsUpdateRequestDto
        {
            Title = "要闻二", Code = "a2", Url = "http://example.com/a2", Status = PreContentStatus.Collected,
            DealStatus = DealStatus.Treated, Content = "正文二"
        });
        var correspondingId = Guid.NewGuid();
        var matched = await (await _client.PutAsJsonAsync($"{Url}/{inserted.Id}/corresponding",
            new PreContentUpdateCorrespondingRequestDto { CorrespondingID = correspondingId, CorrespondingTitle = "已有文章" }))
            .Content.ReadFromJsonAsync<PreContentsCreateResponseDto>();
        // Code a2 from the earlier update survives, which shows the corresponding call changes
        // only its two fields.
        Assert.Equal((correspondingId, "已有文章", "a2"), (matched.CorrespondingID, matched.CorrespondingTitle, matched.Code));

        // Selection uses the new code, since the update replaced a1.
        var selected = await _client.GetFromJsonAsync<PreContentsDto>($"{Url}/select?sourceSiteId={sourceSite.Id}&code=a2");
        Assert.Equal((inserted.Id, "要闻二", "http://example.com/a2", PreContentStatus.Collected, DealStatus.Treated, "正文二", correspondingId),
            (selected.Id, selected.Title, selected.Url, selected.Status, selected.DealStatus, selected.Content, selected.CorrespondingID));

        var page = await _client.GetFromJsonAsync<PagedResultDto<PreContentsPageDto>>($"{Url}?channelId={channelId}");
        // Only one row matches, because the channel was created for this test.
        Assert.Equal(1, page.TotalCount);
        Assert.Equal((inserted.Id, "要闻二", "新华网"), (page.Items[0].Id, page.Items[0].Title, page.Items[0].SourceSiteTitle));
    }

    [Fact]
    public async Task Page_filters_by_channel_keyword_status_and_deal_status()
    {
        var channelId = Guid.NewGuid();
        var sourceSite = await InsertSourceSiteAsync(_client, channelId, "新华网");
        await InsertAsync(sourceSite.Id, "新闻A", "a", PreContentStatus.Collected, DealStatus.Treated, null);
        await InsertAsync(sourceSite.Id, "新闻B", "b", PreContentStatus.Collected, DealStatus.Untreated, null);
        await InsertAsync(sourceSite.Id, "新闻C", "c", PreContentStatus.Pending, DealStatus.Treated, null);
        await InsertAsync(sourceSite.Id, "体育D", "d", PreContentStatus.Collected, DealStatus.Treated, null);
        // This second site sits in another channel, so its row must never appear in the results
        // below.
        var otherSite = await InsertSourceSiteAsync(_client, Guid.NewGuid(), "人民网");
        await InsertAsync(otherSite.Id, "新闻E", "e", PreContentStatus.Collected, DealStatus.Treated, null);

        // Titles are sorted here before comparing, so only the set of returned rows matters.
        async Task<string[]> TitlesAsync(string query) =>
            (await _client.GetFromJsonAsync<PagedResultDto<PreContentsPageDto>>($"{Url}?channelId={channelId}{query}"))
            .Items.Select(p => p.Title).Order().ToArray();

        Assert.Equal(new[] { "体育D", "新闻A", "新闻B", "新闻C" }, await TitlesAsync(""));
        // The keyword drops the one title without it. Status Collected drops C, and the keyword
        // with Treated leaves only A and C.
        Assert.Equal(new[] { "新闻A", "新闻B", "新闻C" }, await TitlesAsync($"&keyword={Uri.EscapeDataString("新闻")}"));
        Assert.Equal(new[] { "体育D", "新闻A", "新闻B" }, await TitlesAsync($"&status={(int)PreContentStatus.Collected}"));
        Assert.Equal(new[] { "新闻A", "新闻C" }, await TitlesAsync($"&keyword={Uri.EscapeDataString("新闻")}&dealStatus={(int)DealStatus.Treated}"));
        // A page request without a channel is rejected with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync(Url)).StatusCode);
    }

    [Fact]
    public async Task Select_by_code_keeps_to_its_source_site_and_an_unknown_source_site_stores_nothing()
    {
        var channelId = Guid.NewGuid();
        var first = await InsertSourceSiteAsync(_client, channelId, "新华网");
        var second = await InsertSourceSiteAsync(_client, channelId, "人民网");
        await InsertAsync(first.Id, "新华要闻", "same", PreContentStatus.Pending, DealStatus.Untreated, "新华正文");
        await InsertAsync(second.Id, "人民要闻", "same", PreContentStatus.Pending, DealStatus.Untreated, "人民正文");

        // Both sites use the code same, so the result must come from the second site only.
        var selected = await _client.GetFromJsonAsync<PreContentsDto>($"{Url}/select?sourceSiteId={second.Id}&code=same");
        Assert.Equal(("人民要闻", "人民正文"), (selected.Title, selected.Content));
        // An unknown code gives null, which reaches the client as 204.
        Assert.Equal(HttpStatusCode.NoContent, (await _client.GetAsync($"{Url}/select?sourceSiteId={first.Id}&code=other")).StatusCode);

        var unknownSourceSiteId = Guid.NewGuid();
        // No source site with this Guid exists, so the insert returns null as 204 and stores
        // nothing, which the following select confirms.
        var response = await _client.PostAsJsonAsync(Url, new PreContentsCreateRequestDto { SourceSiteId = unknownSourceSiteId, Title = "无源", Code = "none" });
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        Assert.Equal(HttpStatusCode.NoContent, (await _client.GetAsync($"{Url}/select?sourceSiteId={unknownSourceSiteId}&code=none")).StatusCode);
    }

    /// <summary>
    /// Posts one pre-content, builds its Url from the code, and reads back the response body.
    /// </summary>
    private async Task<PreContentsCreateResponseDto> InsertAsync(Guid sourceSiteId, string title, string code,
        PreContentStatus status, DealStatus dealStatus, string content)
    {
        var response = await _client.PostAsJsonAsync(Url, new PreContentsCreateRequestDto
        {
            SourceSiteId = sourceSiteId, Title = title, Code = code, Url = $"http://example.com/{code}",
            Status = status, DealStatus = dealStatus, Content = content
        });
        return await response.Content.ReadFromJsonAsync<PreContentsCreateResponseDto>();
    }
}
