/*
 * Entity Framework database-first context exposing the version, detail and group sets.
 * OnModelCreating always throws, so the model must come from the mapping resources named in the
 * connection string rather than from code-first building.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace SolraDex.Norvovan.DDCManager.Storage
{
    public class DbStorageEntities : DbContext
    {
        /// <summary>
        /// Only this constructor turns lazy loading off; the connection-string constructor, which
        /// DataLayerBaseClass uses, keeps Entity Framework's default.
        /// </summary>
        public DbStorageEntities()
            : base("name=DbStorageEntities")
        {
            // Disabilito il lazy loading
            this.Configuration.LazyLoadingEnabled = false;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<VersionInfo> VersionInfo { get; set; }
        public virtual DbSet<DecodeDataDetails> DecodeDataDetails { get; set; }
        public virtual DbSet<DecodeDataGroup> DecodeDataGroup { get; set; }
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="connectionString">Stringa di connessione</param>
        public DbStorageEntities(string connectionString) : base(connectionString)
        {

        }
    }
}
