using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using QuaviNia.XTime.Spider.Spider.Admin.Dtos;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// 源站点
/// </summary>
public interface ISourceSitesAdminAppService : IApplicationService
{
    /// <summary>
    /// 添加
    /// </summary>
    /// <param name="input">对象</param>
    Task<SourceSitesCreateResponseDto> InsertAsync(SourceSitesCreateRequestDto input);
    /// <summary>
    /// 修改
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="input">对象</param>
    Task<SourceSitesCreateResponseDto> UpdateAsync(Guid id, SourceSitesUpdateRequestDto input);
    /// <summary>
    /// 查询
    /// </summary>
    /// <param name="id">ID</param>
    Task<SourceSitesDto> SelectAsync(Guid id);
    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="id">Id</param>
    Task DeleteAsync(Guid id);
    /// <summary>
    /// 分页
    /// </summary>
    /// <param name="input">参数</param>
    Task<PagedResultDto<SourceSitesPageResponseDto>> GetPageAsync(SourceSitesPageRequestDto input);
}
