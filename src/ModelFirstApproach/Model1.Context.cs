/*
 * Entity Framework context built from the Model1Container connection string, which exposes
 * employees as a queryable, writable set.
 */
namespace ModelFirstApproach
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class Model1Container : DbContext
    {
        public Model1Container()
            : base("name=Model1Container")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Blocks building the model from classes, so the mapping named by the connection
            // string must supply it.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Employee> Employees { get; set; }
    }
}
