/*
 * Entity Framework context that exposes the Ixnoria tables as DbSets. Entity classes from
 * Common.Entities are shaped by their own attributes. Five application entities get their mapping
 * from IEntityTypeConfiguration classes applied in OnModelCreating.
 */
using Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje;
using Ixnoria.Common.Ixnoria.DAL.EntityTypeConfiguration;
using Common.Entities;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts
{
    public class MyIxnoriaContext : DbContext
    {
        /// <summary>
        /// All provider and connection settings arrive through the options; the context sets none
        /// itself.
        /// </summary>
        public MyIxnoriaContext(DbContextOptions<MyIxnoriaContext> options) : base(options)
        {

        }
        public DbSet<ZamowienieAnonimowe> ZamowieniaAnonimowe { get; set; }
        public DbSet<TransakcjaNpm> NpmTransakcje { get; set; }
        public DbSet<PlatnoscSmartwebPPD> PlatnosciSmartWeb { get; set; }
        public DbSet<TransakcjaOnlinePPD> TransakcjaOnlinePpd { get; set; }
        public DbSet<TransakcjaOnlinePPDHistoria> TransakcjaOnlinePpdHistoria { get; set; }
        public DbSet<Uzytkownik> Uzytkownicy { get; set; }
        public DbSet<Operacja> Operacje { get; set; }
        public DbSet<Haslo> Passwords { get; set; }
        public DbSet<Konfiguracja> Konfiguracje { get; set; }
        public DbSet<Raport> Raporty { get; set; }

        /// <summary>
        /// Applies each configuration class before calling the base method; the table names, keys
        /// and the unique Nazwa index come from those classes, not from conventions.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfiguration(new UzytkownikDALConfiguration());
            modelBuilder.ApplyConfiguration(new OperacjaDALConfiguration());
            modelBuilder.ApplyConfiguration(new HasloDALConfiguration());
            modelBuilder.ApplyConfiguration(new KonfiguracjaDALConfiguration());
            modelBuilder.ApplyConfiguration(new RaportDALConfiguration());

            base.OnModelCreating(modelBuilder);
        }
    }
}
