/*
 * Entity Framework context bound to the config connection string named HREntities, exposing seven
 * tables as DbSet properties.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace HREF
{
    public class HREntities : DbContext
    {
        public HREntities()
            : base("name=HREntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here makes EF refuse to build a model by code-first convention, so the
            // connection string must carry EDMX mapping metadata or the first query fails.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<dic_base> dic_base { get; set; }
        public DbSet<dic_company> dic_company { get; set; }
        public DbSet<dic_dept> dic_dept { get; set; }
        public DbSet<dic_floor> dic_floor { get; set; }
        public DbSet<sys_id_generator> sys_id_generator { get; set; }
        public DbSet<sys_users> sys_users { get; set; }
        public DbSet<dic_employee> dic_employee { get; set; }
    }
}
