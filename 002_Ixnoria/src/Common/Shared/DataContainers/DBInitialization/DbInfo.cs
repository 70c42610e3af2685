/*
 * A mutable IDbInfo implementation that describes a database by name, an optional number, an
 * optional year and its EDatabaseType.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.DbInitialization;

namespace Ixnoria.Common.Shared.DataContainers.DBInitialization
{
    public class DbInfo : IDbInfo
    {
        public string Name { get; set; }

        public int? DbNumber { get; set; }

        public int? Year { get; set; }

        public EDatabaseType DatabaseType { get; set; }





        /// <summary>
        /// Leaves Name, DbNumber and Year null, and DatabaseType at its enum default of zero.
        /// </summary>
        public DbInfo()
        {
        }

        
        public DbInfo(string name , int? dbNumber , int? year , EDatabaseType databaseType)
        {
            this.Name = name;
            
            this.DbNumber = dbNumber;
            
            this.Year = year;
            
            this.DatabaseType = databaseType;
        }

        /// <summary>
        /// Copies the four members from any IDbInfo, turning an interface instance into a concrete
        /// DbInfo. A null source throws ArgumentNullException before anything is assigned.
        /// </summary>
        public DbInfo(IDbInfo info)
        {
            if (info == null)
            {
                throw new ArgumentNullException(nameof(info));
            }
            
            
            this.Name = info.Name;
            
            this.DbNumber = info.DbNumber;
            
            this.Year = info.Year;
            
            this.DatabaseType = info.DatabaseType;
        }

    }
}
