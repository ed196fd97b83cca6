/*
 * Maps the three spider entities to tables and gives each one a global query filter on IsDeleted.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Spider.Spider;

namespace QuaviNia.XTime.Spider.EntityFrameworkCore;

/// <summary>
/// 蜘蛛模块的数据库上下文，查询时跳过已删除的行
/// </summary>
public class SpiderDbContext : DbContext
{
    public DbSet<SourceSites> SourceSites => Set<SourceSites>();
    public DbSet<PreContents> PreContents => Set<PreContents>();
    public DbSet<PreContentInfos> PreContentInfos => Set<PreContentInfos>();

    public SpiderDbContext(DbContextOptions<SpiderDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Because of these filters, every LINQ query over these sets skips soft-deleted rows,
        // including subqueries and counts; reaching those rows needs IgnoreQueryFilters.
        modelBuilder.Entity<SourceSites>().HasQueryFilter(e => !e.IsDeleted);
        modelBuilder.Entity<PreContents>().HasQueryFilter(e => !e.IsDeleted);
        modelBuilder.Entity<PreContentInfos>().HasQueryFilter(e => !e.IsDeleted);
    }
}
