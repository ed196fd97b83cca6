// Stand-in for the application service marker of ABP's Volo.Abp.Ddd.Application.Contracts package,
// which no registry here serves.
namespace Volo.Abp.Application.Services;

/// <summary>
/// 应用服务
/// </summary>
public interface IApplicationService : IRemoteService
{
}
