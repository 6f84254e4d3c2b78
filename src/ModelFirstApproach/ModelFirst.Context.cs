/*
 * Entity Framework context built from the ModelFirstContainer connection string, with the same
 * shape as Model1Container but a separate connection entry.
 */
namespace ModelFirstApproach
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class ModelFirstContainer : DbContext
    {
        public ModelFirstContainer()
            : base("name=ModelFirstContainer")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops the model being inferred from classes, so the connection
            // string's mapping must supply it.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Employee> Employees { get; set; }
    }
}
