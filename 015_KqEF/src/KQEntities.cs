/*
 * Entity Framework database-first context: the constructor loads the connection string named
 * KQEntities from configuration, and each DbSet property exposes one table for LINQ queries and
 * SaveChanges.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace KqEF
{
public class KQEntities : DbContext
{
    public KQEntities()
        : base("name=KQEntities")
    {
    }

    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
        // Throwing here stops Code First from building a model, so the mapping has to come from
        // the metadata named in the connection string.
        throw new UnintentionalCodeFirstException();
    }

    public DbSet<kq_clockin> kq_clockin { get; set; }
    public DbSet<kq_leave> kq_leave { get; set; }
    public DbSet<kq_leavetype> kq_leavetype { get; set; }
    public DbSet<kq_rule> kq_rule { get; set; }
    public DbSet<kq_shift_def> kq_shift_def { get; set; }
    public DbSet<kq_holiday> kq_holiday { get; set; }
    public DbSet<kq_dailyreport> kq_dailyreport { get; set; }
}
}
