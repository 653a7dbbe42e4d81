/*
 * An Entity Framework 6 DbContext that exposes the door-access tables as DbSets, one per entity
 * class listed below. The connection is chosen by a named connection string, and Code First model
 * building is switched off. The model mapping must therefore come with that connection string.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace DoorEF
{
    public partial class DoorEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look the string up in the application
        /// configuration, and it throws if no entry called DoorEntities exists.
        /// </summary>
        public DoorEntities()
            : base("name=DoorEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model by Code First
            // conventions, so the context works only when the connection string carries the model
            // metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<dic_machine> dic_machine { get; set; }
        public DbSet<mj_doorinfo> mj_doorinfo { get; set; }
        public DbSet<mj_empdoorpower> mj_empdoorpower { get; set; }
        public DbSet<mj_fpdata> mj_fpdata { get; set; }
        public DbSet<mj_macpassword> mj_macpassword { get; set; }
        public DbSet<mj_mactime> mj_mactime { get; set; }
        public DbSet<mj_mactimegroup> mj_mactimegroup { get; set; }
        public DbSet<mj_mactimegroup_match> mj_mactimegroup_match { get; set; }
        public DbSet<mj_reader> mj_reader { get; set; }
        public DbSet<mj_swipetime> mj_swipetime { get; set; }
        public DbSet<sys_config> sys_config { get; set; }
        public DbSet<sys_id_generator> sys_id_generator { get; set; }
        public DbSet<sys_log> sys_log { get; set; }
    }
}
