/*
 * Registers SQLite as both the ADO.NET provider factory and the Entity Framework provider services
 * under the invariant name System.Data.SQLite.
 */
namespace ModelFirstApproach
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.SQLite;
    using System.Data.SQLite.EF6;
    
    public class Model1Configuration : DbConfiguration
    {
        public Model1Configuration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            // The services come from the EF6 SQLite factory through IServiceProvider.
            SetProviderServices("System.Data.SQLite", (DbProviderServices)((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices)));
        }
    }
}
