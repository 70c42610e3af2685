using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    // Wszystkie zawieczone programy i aplikacje
    [Table("Application")]
    public class Application : Base
    {
        [Required]
        public string Name { get; set; } // Available Programs

        [Required]
        public string DisplayName { get; set; } // Installed Programs Name

        /// <summary>
        /// Aplikacje internetowe / programy desktopowe
        /// </summary>
        [Required]
        public ApplicationType Type { get; set; }

        /// <summary>
        /// Widoczność dla klienta
        /// </summary>
        [Required]
        public VisibilityOptions VisibilityOptions { get; set; }

        /// <summary>
        /// Status aplikacji
        /// </summary>
        [Required]
        public StateOptions StateOptions { get; set; }

        /// <summary>
        /// Aplikacja startuje z systemem, niezależnie od zalogowanego użytkownika
        /// </summary>
        [Required]
        public LaunchOptions LaunchOptions { get; set; }

        /// <summary>
        /// Aplikacja spakowana na serwerze lub wysyłana skompresowana przez klienta dla konkretnej aplikacji
        /// </summary>
        [Required]
        public ExtractOptions ExtractOptions { get; set; }

        [Required]
        public string Description { get; set; }

        [Required]
        public string ApplicationSite { get; set; }

        [Required]
        public string DefaultHomeDirectory { get; set; }

        [Required]
        public string ExeFileName { get; set; }

        /// <summary>
        /// A Guid cannot be null, so an unset value is Guid.Empty; IsKlikacz applications depend on
        /// this being set to a real value.
        /// </summary>
        public Guid LicenseServerSoftwareGUID { get; set; }

        /// <summary>
        /// Musi mieć ustawiony LicenseServerSoftwareGUID
        /// To jest klacz technologii klient -> serwer, która uruchamia się lokalnie na routerze
        /// Wymagane również ustawienie ExeFileName, żeby klient mógł wgrać tę klacz na miejsce
        /// </summary>
        [Required]
        public bool IsKlikacz { get; set; }

        /// <summary>
        /// Static, so it runs only if the context's OnModelCreating calls it explicitly; otherwise
        /// these mappings are not applied.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Each enum is stored as its int value, so reordering or renumbering enum members
            // silently changes the meaning of stored rows; only append new members with new
            // values.
            modelBuilder
                        .Entity<Application>()
                        .Property(app => app.Type)
                        .HasConversion(new EnumToNumberConverter<ApplicationType, int>());

            // Same int storage rule applies to VisibilityOptions, StateOptions, LaunchOptions and
            // ExtractOptions below.
            modelBuilder
                .Entity<Application>()
                .Property(app => app.VisibilityOptions)
                .HasConversion(new EnumToNumberConverter<VisibilityOptions, int>());

            modelBuilder
                .Entity<Application>()
                .Property(app => app.StateOptions)
                .HasConversion(new EnumToNumberConverter<StateOptions, int>());

            modelBuilder
                .Entity<Application>()
                .Property(app => app.LaunchOptions)
                .HasConversion(new EnumToNumberConverter<LaunchOptions, int>());

            modelBuilder
                .Entity<Application>()
                .Property(app => app.ExtractOptions)
                .HasConversion(new EnumToNumberConverter<ExtractOptions, int>());
        }
    }
}
