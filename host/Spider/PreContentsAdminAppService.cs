/*
 * Reads and writes pre-contents and their content rows through the shared SpiderDbContext. Inserts
 * copy site and channel from an existing source site and save both rows in one SaveChangesAsync
 * call. Updates load the tracked entity with FindAsync, change it and save it. Reads go through
 * ToDtoAsync, which adds the content with a second query. A missing or soft-deleted target gives
 * null, not an exception.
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
/// 预采集内容
/// </summary>
public class PreContentsAdminAppService : IPreContentsAdminAppService, ITransientDependency
{
    private readonly SpiderDbContext _dbContext;

    public PreContentsAdminAppService(SpiderDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<PreContentsDto> GetAsync(Guid id)
    {
        return await ToDtoAsync(await FindAsync(id));
    }

    public async Task<PagedResultDto<PreContentsPageDto>> GetPageAsync(PreContentsPageRequestDto input)
    {
        // The channel filter always applies; keyword, status and deal status apply only when set.
        // For example, a keyword with no status matches every title in that channel that contains
        // it, whatever its status.
        var query = _dbContext.PreContents
            .Where(p => p.ChannelId == input.ChannelId)
            .WhereIf(!string.IsNullOrEmpty(input.Keyword), p => p.Title.Contains(input.Keyword))
            .WhereIf(input.Status.HasValue, p => p.Status == input.Status)
            .WhereIf(input.DealStatus.HasValue, p => p.DealStatus == input.DealStatus);
        // TotalCount counts the filtered rows before paging. Items are ordered by Title, then Id,
        // so pages stay stable. PageBy skips (PageIndex - 1) * PageSize rows, so page 3 of size 10
        // skips 20 and takes 10. SourceSiteTitle comes from a subquery and is null when the source
        // site is soft-deleted.
        return new PagedResultDto<PreContentsPageDto>
        {
            TotalCount = await query.CountAsync(),
            Items = await query
                .OrderBy(p => p.Title).ThenBy(p => p.Id)
                .PageBy((input.PageIndex - 1) * input.PageSize, input.PageSize)
                .Select(p => new PreContentsPageDto
                {
                    Id = p.Id,
                    SourceSiteId = p.SourceSiteId,
                    SourceSiteTitle = _dbContext.SourceSites.Where(s => s.Id == p.SourceSiteId).Select(s => s.Title).FirstOrDefault(),
                    Title = p.Title,
                    Code = p.Code,
                    Url = p.Url,
                    Status = p.Status,
                    DealStatus = p.DealStatus
                })
                .ToListAsync()
        };
    }

    /// <summary>
    /// Returns null and saves nothing when the source site does not exist or is soft-deleted.
    /// SiteId and ChannelId are taken from that site, not from the request.
    /// </summary>
    public async Task<PreContentsCreateResponseDto> InsertAsync(PreContentsCreateRequestDto input)
    {
        var sourceSite = await _dbContext.SourceSites.FirstOrDefaultAsync(s => s.Id == input.SourceSiteId);
        if (sourceSite == null)
        {
            return null;
        }
        var preContent = new PreContents
        {
            SiteId = sourceSite.SiteId,
            ChannelId = sourceSite.ChannelId,
            SourceSiteId = sourceSite.Id,
            Title = input.Title,
            Code = input.Code,
            Url = input.Url,
            CorrespondingID = input.CorrespondingID,
            CorrespondingTitle = input.CorrespondingTitle,
            Status = input.Status,
            DealStatus = input.DealStatus
        };
        _dbContext.PreContents.Add(preContent);
        // Add has already given preContent its generated Guid key, which is why the content row is
        // created only after it.
        _dbContext.PreContentInfos.Add(new PreContentInfos { PreContentId = preContent.Id, Content = input.Content });
        await _dbContext.SaveChangesAsync();
        return ToResponse(preContent);
    }

    /// <summary>
    /// Overwrites every editable field from the input, so an omitted CorrespondingID becomes null.
    /// Site, channel and source site stay as inserted.
    /// </summary>
    public async Task<PreContentsCreateResponseDto> UpdateAsync(Guid id, PreContentsUpdateRequestDto input)
    {
        var preContent = await FindAsync(id);
        if (preContent == null)
        {
            return null;
        }
        preContent.Title = input.Title;
        preContent.Code = input.Code;
        preContent.Url = input.Url;
        preContent.CorrespondingID = input.CorrespondingID;
        preContent.CorrespondingTitle = input.CorrespondingTitle;
        preContent.Status = input.Status;
        preContent.DealStatus = input.DealStatus;
        (await _dbContext.PreContentInfos.FirstAsync(i => i.PreContentId == id)).Content = input.Content;
        // Saves the field changes and the new content together. If the pre-content has no content
        // row, FirstAsync has already thrown and nothing is saved.
        await _dbContext.SaveChangesAsync();
        return ToResponse(preContent);
    }

    /// <summary>
    /// Changes only the two corresponding fields and leaves title, code and content as they are.
    /// </summary>
    public async Task<PreContentsCreateResponseDto> UpdateCorrespondingAsync(Guid id, PreContentUpdateCorrespondingRequestDto input)
    {
        var preContent = await FindAsync(id);
        if (preContent == null)
        {
            return null;
        }
        preContent.CorrespondingID = input.CorrespondingID;
        preContent.CorrespondingTitle = input.CorrespondingTitle;
        await _dbContext.SaveChangesAsync();
        return ToResponse(preContent);
    }

    /// <summary>
    /// Looks up by source site and code together, so the same code under another source site is not
    /// matched.
    /// </summary>
    public async Task<PreContentsDto> SelectAsync(PreContentSelectByCodeRequestDto input)
    {
        return await ToDtoAsync(await _dbContext.PreContents
            .FirstOrDefaultAsync(p => p.SourceSiteId == input.SourceSiteId && p.Code == input.Code));
    }

    private Task<PreContents> FindAsync(Guid id)
    {
        return _dbContext.PreContents.FirstOrDefaultAsync(p => p.Id == id);
    }

    /// <summary>
    /// Passes null through, so callers can hand it a failed lookup directly. Content is null when
    /// no content row exists.
    /// </summary>
    private async Task<PreContentsDto> ToDtoAsync(PreContents preContent)
    {
        return preContent == null ? null : new PreContentsDto
        {
            Id = preContent.Id,
            SiteId = preContent.SiteId,
            ChannelId = preContent.ChannelId,
            SourceSiteId = preContent.SourceSiteId,
            Title = preContent.Title,
            Code = preContent.Code,
            Url = preContent.Url,
            CorrespondingID = preContent.CorrespondingID,
            CorrespondingTitle = preContent.CorrespondingTitle,
            Status = preContent.Status,
            DealStatus = preContent.DealStatus,
            Content = await _dbContext.PreContentInfos
                .Where(i => i.PreContentId == preContent.Id).Select(i => i.Content).FirstOrDefaultAsync()
        };
    }

    /// <summary>
    /// Leaves out the content. IsDeleted is false here, since the entity is either new or was
    /// loaded through the soft-delete filter.
    /// </summary>
    private static PreContentsCreateResponseDto ToResponse(PreContents preContent)
    {
        return new PreContentsCreateResponseDto
        {
            Id = preContent.Id,
            SiteId = preContent.SiteId,
            ChannelId = preContent.ChannelId,
            SourceSiteId = preContent.SourceSiteId,
            Title = preContent.Title,
            Code = preContent.Code,
            Url = preContent.Url,
            CorrespondingID = preContent.CorrespondingID,
            CorrespondingTitle = preContent.CorrespondingTitle,
            Status = preContent.Status,
            DealStatus = preContent.DealStatus,
            IsDeleted = preContent.IsDeleted
        };
    }
}
