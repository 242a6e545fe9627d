using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.IO;

namespace ValidaLayout.Data
{
    public class MyDatabaseEntities : DbContext
    {
        static MyDatabaseEntities()
        {
            Database.SetInitializer(new SchemaInitializer());
        }

        public MyDatabaseEntities()
            : base("name=MyDatabaseEntities")
        {
        }

        public virtual DbSet<Partner> Partner { get; set; }
        public virtual DbSet<Layout> Layout { get; set; }
        public virtual DbSet<LayoutFields> LayoutFields { get; set; }
        public new virtual DbSet<Configuration> Configuration { get; set; }
        public virtual DbSet<ErrorList> ErrorList { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Tables keep the entity names, as schema.sql creates them.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }

    /// <summary>
    /// The SQLite provider cannot create a database, so the tables come from schema.sql,
    /// which creates those that are missing.
    /// </summary>
    public class SchemaInitializer : IDatabaseInitializer<MyDatabaseEntities>
    {
        public void InitializeDatabase(MyDatabaseEntities context)
        {
            using (var reader = new StreamReader(typeof(SchemaInitializer).Assembly
                .GetManifestResourceStream("ValidaLayout.Data.schema.sql")))
                context.Database.ExecuteSqlCommand(reader.ReadToEnd());
        }
    }
}
