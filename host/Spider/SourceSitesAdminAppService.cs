/*
 * Creates, edits, reads, soft-deletes and pages source sites through SpiderDbContext. Lookups use
 * FindAsync, so soft-deleted sites behave as missing: update and select give null, and delete does
 * nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Spider.EntityFrameworkCore;
using QuaviNia.XTime.Spider.Spider.Admin.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// 源站点
/// </summary>
public class SourceSitesAdminAppService : ISourceSitesAdminAppService, ITransientDependency
{
    private readonly SpiderDbContext _dbContext;

    public SourceSitesAdminAppService(SpiderDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    /// <summary>
    /// The Id is generated when Add tracks the entity, so the response built after saving carries
    /// it.
    /// </summary>
    public async Task<SourceSitesCreateResponseDto> InsertAsync(SourceSitesCreateRequestDto input)
    {
        var sourceSite = new SourceSites
        {
            ChannelId = input.ChannelId,
            Title = input.Title,
            Code = input.Code,
            Domain = input.Domain,
            Logo = input.Logo,
            Config = input.Config
        };
        _dbContext.SourceSites.Add(sourceSite);
        await _dbContext.SaveChangesAsync();
        return ToResponse(sourceSite);
    }

    /// <summary>
    /// ChannelId and SiteId are kept. Pre-contents already inserted hold their own copies of both
    /// and are not touched.
    /// </summary>
    public async Task<SourceSitesCreateResponseDto> UpdateAsync(Guid id, SourceSitesUpdateRequestDto input)
    {
        var sourceSite = await FindAsync(id);
        if (sourceSite == null)
        {
            return null;
        }
        sourceSite.Title = input.Title;
        sourceSite.Code = input.Code;
        sourceSite.Domain = input.Domain;
        sourceSite.Logo = input.Logo;
        sourceSite.Config = input.Config;
        await _dbContext.SaveChangesAsync();
        return ToResponse(sourceSite);
    }

    /// <summary>
    /// Gives null for a missing or deleted site, which the controller answers with 204.
    /// </summary>
    public async Task<SourceSitesDto> SelectAsync(Guid id)
    {
        var sourceSite = await FindAsync(id);
        return sourceSite == null ? null : new SourceSitesDto
        {
            Id = sourceSite.Id,
            SiteId = sourceSite.SiteId,
            ChannelId = sourceSite.ChannelId,
            Title = sourceSite.Title,
            Code = sourceSite.Code,
            Domain = sourceSite.Domain,
            Logo = sourceSite.Logo,
            Config = sourceSite.Config
        };
    }

    /// <summary>
    /// Marks the row deleted rather than removing it. The site's pre-contents stay, but no new
    /// pre-content can be inserted for it, and their page rows show no source-site title.
    /// </summary>
    public async Task DeleteAsync(Guid id)
    {
        var sourceSite = await FindAsync(id);
        if (sourceSite != null)
        {
            sourceSite.IsDeleted = true;
            await _dbContext.SaveChangesAsync();
        }
    }

    /// <summary>
    /// Paging works as it does for pre-contents: count before paging, order by Title then Id, and
    /// skip (PageIndex - 1) * PageSize rows. Config is left out of page rows.
    /// </summary>
    public async Task<PagedResultDto<SourceSitesPageResponseDto>> GetPageAsync(SourceSitesPageRequestDto input)
    {
        var query = _dbContext.SourceSites
            .Where(s => s.ChannelId == input.ChannelId)
            .WhereIf(!string.IsNullOrEmpty(input.Keyword), s => s.Title.Contains(input.Keyword));
        return new PagedResultDto<SourceSitesPageResponseDto>
        {
            TotalCount = await query.CountAsync(),
            Items = await query
                .OrderBy(s => s.Title).ThenBy(s => s.Id)
                .PageBy((input.PageIndex - 1) * input.PageSize, input.PageSize)
                .Select(s => new SourceSitesPageResponseDto { Id = s.Id, Title = s.Title, Code = s.Code, Domain = s.Domain, Logo = s.Logo })
                .ToListAsync()
        };
    }

    /// <summary>
    /// The soft-delete query filter applies, so a deleted site comes back as null.
    /// </summary>
    private Task<SourceSites> FindAsync(Guid id)
    {
        return _dbContext.SourceSites.FirstOrDefaultAsync(s => s.Id == id);
    }

    private static SourceSitesCreateResponseDto ToResponse(SourceSites sourceSite)
    {
        return new SourceSitesCreateResponseDto
        {
            Id = sourceSite.Id,
            SiteId = sourceSite.SiteId,
            ChannelId = sourceSite.ChannelId,
            Title = sourceSite.Title,
            Code = sourceSite.Code,
            Domain = sourceSite.Domain,
            Logo = sourceSite.Logo,
            Config = sourceSite.Config
        };
    }
}
