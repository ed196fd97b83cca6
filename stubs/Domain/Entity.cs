// Stand-in for the entity base type of ABP's Volo.Abp.Ddd.Domain package, which no registry here
// serves: only the members that this project uses.
namespace Volo.Abp.Domain.Entities;

/// <summary>
/// 带主键的实体
/// </summary>
public abstract class Entity<TKey>
{
    public TKey Id { get; set; }
}
