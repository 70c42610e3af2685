/*
 * Describes one database by name, type, optional year and number, connection string and a
 * first-pick flag. IsProper decides whether it fits a requested type, year and number. ComapareTo
 * orders instances by type, then year, then number. IsSameDbInfo and Equals then add the remaining
 * fields to decide identity. GetIdentifyer reduces it to a DatabaseIdentifyer, and the clone
 * methods give shallow copies.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.DbInitialization;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.Common.Data
{
    public class DatabaseInfo : IDbInfo, IDatabaseInfo, ICloneable<DatabaseInfo>
    {
        private string _name;
        private int? _dbNumber;
        private int? _year;
        private EDatabaseType _databaseType;
        private string _connectionString;
        private bool _isFirstPick;

        public DatabaseInfo() { }

        /// <summary>
        /// Copies every field from the interface, but IsFirstPick is always set to true rather than
        /// copied.
        /// </summary>
        public DatabaseInfo(IDatabaseInfo info)
        {
            Name = info.Name;
            DbNumber = info.DbNumber;
            Year = info.Year;
            DatabaseType = info.DatabaseType;
            ConnectionString = info.ConnectionString;
            IsFirstPick = true;
        }

        public string Name { get => _name; set => _name = value; }
        [NotMapped] public int? DbNumber { get => _dbNumber; set => _dbNumber = value; }
        [NotMapped] public int? Year { get => _year; set => _year = value; }
        [NotMapped] public EDatabaseType DatabaseType { get => _databaseType; set => _databaseType = value; }
        [NotMapped] public string ConnectionString { get => _connectionString; set => _connectionString = value; }
        [NotMapped] public bool IsFirstPick { get => _isFirstPick; set => _isFirstPick = value; }

        /// <summary>
        /// For Skany the type, year and number must all match, and a null number counts as 0 on
        /// both sides, so DbNumber null matches numerBazy 0. For Pisma the year is checked only
        /// when rokBazy is given; otherwise only the type is compared. For every other type, only
        /// the type is compared.
        /// </summary>
        public bool IsProper(EDatabaseType databaseType, int? rokBazy = null, int? numerBazy = null)
        {
            var result = databaseType == EDatabaseType.Skany ? DatabaseType == databaseType && Year == rokBazy && DbNumber.GetValueOrDefault() == numerBazy.GetValueOrDefault() :
                databaseType == EDatabaseType.Pisma && rokBazy != null ? DatabaseType == databaseType && Year == rokBazy :
                DatabaseType == databaseType;
            return result;
        }

        public object Clone()
        {
            return MakeClone();
        }

        public DatabaseInfo MakeClone()
        {
            // MemberwiseClone copies all six fields. They are strings, nullable ints, an enum and
            // a bool, so the copy shares no mutable state.
            return (DatabaseInfo)MemberwiseClone();
        }

        /// <summary>
        /// Returns false for null or for any difference in type, year or number, then compares the
        /// fields that ComapareTo ignores.
        /// </summary>
        public bool IsSameDbInfo(DatabaseInfo other)
        {
            if (other is null || ComapareTo(other) != 0)
                return false;

            return ConnectionString == other.ConnectionString && IsFirstPick == other.IsFirstPick && Name == other.Name;
        }

        /// <summary>
        /// Nullable.Compare ranks null below any value, so a database with no year sorts before one
        /// with a year of the same type.
        /// </summary>
        public int ComapareTo(DatabaseInfo other)
        {
            var typeCompared = DatabaseType.CompareTo(other.DatabaseType);
            if (typeCompared != 0)
                return typeCompared;

            var yearComapred = Nullable.Compare(Year, other.Year);
            if (yearComapred != 0)
                return yearComapred;

            var dbNumberComapred = Nullable.Compare(DbNumber, other.DbNumber);
            return dbNumberComapred;
        }

        public DatabaseIdentifyer GetIdentifyer() =>
            new()
            {
                Type = DatabaseType,
                Number = DbNumber,
                Year = Year
            };

        public override string ToString()
        {
            // Missing number or year prints as "?". For example, Name "A", DbNumber 3 and Year
            // null give "A (3)?, Type".
            return string.Format("{0} ({1}){2}, {3}", Name, DbNumber != null ? DbNumber.ToString() : "?", Year != null ? Year.ToString() : "?", DatabaseType);
        }

        public override bool Equals(object obj)
        {
            bool result
                = obj is DatabaseInfo info
                    && Name == info.Name
                    && DbNumber == info.DbNumber
                    && Year == info.Year
                    && DatabaseType == info.DatabaseType
                    && ConnectionString == info.ConnectionString
                    && IsFirstPick == info.IsFirstPick;
            return result;
        }

        /// <summary>
        /// Combines the same six fields that Equals compares, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(Name, DbNumber, Year, DatabaseType, ConnectionString, IsFirstPick);

        /// <summary>
        /// Two nulls are equal and one null is unequal; otherwise equality falls through to the
        /// field-by-field Equals.
        /// </summary>
        public static bool operator ==(DatabaseInfo first, DatabaseInfo second)
        {
            bool result = first is null && second is null ? true :
                          first is null || second is null ? false :
                          first.Equals(second);
            return result;
        }

        public static bool operator !=(DatabaseInfo first, DatabaseInfo second)
        {
            return !(first == second);
        }
    }
}
