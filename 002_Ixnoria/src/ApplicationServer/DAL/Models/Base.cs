/*
 * Gives each derived entity an integer Id and Created, LastUpdated and Deleted timestamps; the
 * generic helper makes Id the primary key of whichever entity type it is called for.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    public abstract class Base : IBase
    {
        public int Id { get; set; }
        public DateTimeOffset Created { get; set; }
        public DateTimeOffset? LastUpdated { get; set; }
        public DateTimeOffset? Deleted { get; set; }

        public static void OnModelCreating<TEntity>(ModelBuilder modelBuilder)
            where TEntity : class, IBase
            => modelBuilder.Entity<TEntity>().HasKey(x => x.Id);
    }
}
