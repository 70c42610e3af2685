/*
 * Mutable data holders implementing IDluznikSimpleInfo and ISprawaSimpleInfo, plus a record
 * carrying an id and an optional date. The copy constructors accept any implementation of the
 * matching interface and build a concrete instance. They rebuild the nested list element by
 * element, so the copy shares no list or element objects with its source.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Dapper.FluentMap.Dommel.Mapping;

namespace Ixnoria.Zusilla.Models.DluznicyInfo
{
    public class DluznikSimpleInfo : IDluznikSimpleInfo
    {
        private int _idOsobyUczestnika;
        private int _idDluznika;
        private string _nazwa1;
        private string _nazwa2;
        private string _nazwa3;
        private string _pesel;
        private string _nip;
        private string _regon;
        private List<SprawaSimpleInfo>? _sprawy;
        public DluznikSimpleInfo() { }
        public DluznikSimpleInfo(IDluznikSimpleInfo info)
        {
            IdOsobyUczestnika = info.IdOsobyUczestnika;
            IdDluznika = info.IdDluznika;
            Nazwa1 = info.Nazwa1;
            Nazwa2 = info.Nazwa2;
            Nazwa3 = info.Nazwa3;
            PESEL = info.PESEL;
            NIP = info.NIP;
            REGON = info.REGON;
            // A null source list stays null rather than becoming empty; otherwise two source items
            // produce a new list holding two new SprawaSimpleInfo copies.
            Sprawy = info.Sprawy?.Select(x => new SprawaSimpleInfo(x)).ToList();
        }

        public int IdOsobyUczestnika { get => _idOsobyUczestnika; set => _idOsobyUczestnika = value; }
        public int IdDluznika { get => _idDluznika; set => _idDluznika = value; }
        public string Nazwa1 { get => _nazwa1; set => _nazwa1 = value; }
        public string Nazwa2 { get => _nazwa2; set => _nazwa2 = value; }
        public string Nazwa3 { get => _nazwa3; set => _nazwa3 = value; }
        public string PESEL { get => _pesel; set => _pesel = value; }
        public string NIP { get => _nip; set => _nip = value; }
        public string REGON { get => _regon; set => _regon = value; }
        /// <summary>
        /// Stores the given list itself, not a copy; the interface view below wraps this same list,
        /// so later changes to it show through, and null passes through as null.
        /// </summary>
        public List<SprawaSimpleInfo>? Sprawy { get => _sprawy; set => _sprawy = value; }
        /// <summary>
        /// As list, but in readonly collection
        /// </summary>
        IReadOnlyCollection<ISprawaSimpleInfo>? IDluznikSimpleInfo.Sprawy => Sprawy?.AsReadOnly();
    }

    /// <summary>
    /// As a record, equality compares both backing fields by value.
    /// </summary>
    public record DluznikUpdateInfo
    {
        private int _thirdPartyId;
        private DateTime? _dataZgonu;


        public int ThirdPartyId { get => _thirdPartyId; set => _thirdPartyId = value; }
        public DateTime? DataZgonu { get => _dataZgonu; set => _dataZgonu = value; }
    }

    [Serializable]
    public class SprawaSimpleInfo : ISprawaSimpleInfo
    {
        private int _idSprawy;
        private string? _sygnaturaSprawy;

        public SprawaSimpleInfo() { }

        /// <summary>
        /// Copies both values; a null SygnaturaSprawy stays null.
        /// </summary>
        public SprawaSimpleInfo(ISprawaSimpleInfo info)
        {
            IdSprawy = info.IdSprawy;
            SygnaturaSprawy = info.SygnaturaSprawy;
        }

        public int IdSprawy { get => _idSprawy; set => _idSprawy = value; }
        public string? SygnaturaSprawy { get => _sygnaturaSprawy; set => _sygnaturaSprawy = value; }
    }




}
