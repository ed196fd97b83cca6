// Stand-in for the DTO base types of ABP's Volo.Abp.Ddd.Application.Contracts package, which no
// registry here serves: only the members that this project uses.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

/// <summary>
/// 带主键的数据传输对象
/// </summary>
public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}

/// <summary>
/// 分页结果：一页的数据与总条数
/// </summary>
public class PagedResultDto<T>
{
    public long TotalCount { get; set; }
    public IReadOnlyList<T> Items { get; set; }
}
