using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using QuaviNia.XTime.Spider.Spider.Admin.Dtos;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// 预采集内容
/// </summary>
public interface IPreContentsAdminAppService : IApplicationService
{
    /// <summary>
    /// 获取返回
    /// </summary>
    Task<PreContentsDto> GetAsync(Guid id);
    /// <summary>
    /// 分页查询
    /// </summary>
    /// <param name="input">查询条件</param>
    Task<PagedResultDto<PreContentsPageDto>> GetPageAsync(PreContentsPageRequestDto input);
    /// <summary>
    /// 添加
    /// </summary>
    /// <param name="input">对象</param>
    Task<PreContentsCreateResponseDto> InsertAsync(PreContentsCreateRequestDto input);
    /// <summary>
    /// 修改
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="input">对象</param>
    Task<PreContentsCreateResponseDto> UpdateAsync(Guid id, PreContentsUpdateRequestDto input);
    /// <summary>
    /// 更新匹配结果
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="input">对象</param>
    Task<PreContentsCreateResponseDto> UpdateCorrespondingAsync(Guid id, PreContentUpdateCorrespondingRequestDto input);
    /// <summary>
    /// 根据文章编码获取信息
    /// </summary>
    Task<PreContentsDto> SelectAsync(PreContentSelectByCodeRequestDto input);
}
