/*
 * Routes source-site admin requests under api/spider/admin/source-sites to the injected
 * ISourceSitesAdminAppService, with one action per interface method. Each action passes its
 * arguments through and returns the service's task as is, and a null result becomes a 204 No
 * Content response.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.Spider.Spider.Admin.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// 源站点
/// </summary>
[RemoteService(Name = SpiderRemoteServiceConsts.RemoteServiceName)]
[Area(SpiderRemoteServiceConsts.ModuleName)]
[ApiController]
[Route("api/spider/admin/source-sites")]
public class SourceSitesAdminController : ControllerBase, ISourceSitesAdminAppService
{
    private readonly ISourceSitesAdminAppService _sourceSitesAdminAppService;

    public SourceSitesAdminController(ISourceSitesAdminAppService sourceSitesAdminAppService)
    {
        _sourceSitesAdminAppService = sourceSitesAdminAppService;
    }

    [HttpPost]
    public Task<SourceSitesCreateResponseDto> InsertAsync([FromBody] SourceSitesCreateRequestDto input)
    {
        return _sourceSitesAdminAppService.InsertAsync(input);
    }

    [HttpPut("{id}")]
    public Task<SourceSitesCreateResponseDto> UpdateAsync(Guid id, [FromBody] SourceSitesUpdateRequestDto input)
    {
        return _sourceSitesAdminAppService.UpdateAsync(id, input);
    }

    /// <summary>
    /// Single reads sit at GET {id} here, as they do in the pre-content controller, but this action
    /// calls SelectAsync rather than GetAsync.
    /// </summary>
    [HttpGet("{id}")]
    public Task<SourceSitesDto> SelectAsync(Guid id)
    {
        return _sourceSitesAdminAppService.SelectAsync(id);
    }

    /// <summary>
    /// Returns no body. The service does nothing for an unknown or already deleted id, so such a
    /// call still succeeds.
    /// </summary>
    [HttpDelete("{id}")]
    public Task DeleteAsync(Guid id)
    {
        return _sourceSitesAdminAppService.DeleteAsync(id);
    }

    [HttpGet]
    public Task<PagedResultDto<SourceSitesPageResponseDto>> GetPageAsync([FromQuery] SourceSitesPageRequestDto input)
    {
        return _sourceSitesAdminAppService.GetPageAsync(input);
    }
}
