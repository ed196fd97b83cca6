/*
 * Exposes the pre-content admin service over HTTP under api/spider/admin/pre-contents. Each action
 * passes its route, query or body values straight to the injected IPreContentsAdminAppService and
 * returns that task unchanged. Because the controller implements the same interface, every service
 * method has a matching action. When the service returns null, ASP.NET Core's default formatters
 * answer 204 No Content instead of a body.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.Spider.Spider.Admin.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// 预采集内容
/// </summary>
[RemoteService(Name = SpiderRemoteServiceConsts.RemoteServiceName)]
[Area(SpiderRemoteServiceConsts.ModuleName)]
[ApiController]
[Route("api/spider/admin/pre-contents")]
public class PreContentsAdminController : ControllerBase, IPreContentsAdminAppService
{
    private readonly IPreContentsAdminAppService _preContentsAdminAppService;

    public PreContentsAdminController(IPreContentsAdminAppService preContentsAdminAppService)
    {
        _preContentsAdminAppService = preContentsAdminAppService;
    }

    [HttpGet("{id}")]
    public Task<PreContentsDto> GetAsync(Guid id)
    {
        return _preContentsAdminAppService.GetAsync(id);
    }

    [HttpGet]
    public Task<PagedResultDto<PreContentsPageDto>> GetPageAsync([FromQuery] PreContentsPageRequestDto input)
    {
        return _preContentsAdminAppService.GetPageAsync(input);
    }

    [HttpPost]
    public Task<PreContentsCreateResponseDto> InsertAsync([FromBody] PreContentsCreateRequestDto input)
    {
        return _preContentsAdminAppService.InsertAsync(input);
    }

    [HttpPut("{id}")]
    public Task<PreContentsCreateResponseDto> UpdateAsync(Guid id, [FromBody] PreContentsUpdateRequestDto input)
    {
        return _preContentsAdminAppService.UpdateAsync(id, input);
    }

    [HttpPut("{id}/corresponding")]
    public Task<PreContentsCreateResponseDto> UpdateCorrespondingAsync(Guid id, [FromBody] PreContentUpdateCorrespondingRequestDto input)
    {
        return _preContentsAdminAppService.UpdateCorrespondingAsync(id, input);
    }

    /// <summary>
    /// In attribute routing the literal segment select outranks the {id} parameter, so GET
    /// .../select reaches this action rather than GetAsync.
    /// </summary>
    [HttpGet("select")]
    public Task<PreContentsDto> SelectAsync([FromQuery] PreContentSelectByCodeRequestDto input)
    {
        return _preContentsAdminAppService.SelectAsync(input);
    }
}
