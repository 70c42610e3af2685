/*
 * Reads and writes average-salary records, each of which may be linked to a GUS announcement.
 * Every call takes a fresh database context from the provider and disposes it when the method
 * ends. Records are matched by the date part of their applicable-since date. Both insert-or-update
 * methods pass each incoming salary to AddOrUpdateAverageSalary, which either edits the matched
 * entity or adds a new one and sets a shared flag, so SaveChangesAsync runs only when something
 * changed. Entities are mapped back to model types with AutoMapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using AutoMapper;
using Ixnoria.Common.CommonData.Abstractions;
using Ixnoria.Common.CommonData.Connection;
using Ixnoria.Common.CommonData.Models;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models.CommonData;
using Microsoft.EntityFrameworkCore;
using AverageSalary = Ixnoria.Common.DAL.Models.CommonData.AverageSalary;
using GusAnnouncement = Ixnoria.Common.DAL.Models.CommonData.GusAnnouncement;

namespace Ixnoria.Common.CommonData.Core
{
    public class CommonDataManager : ICommonDataManager, ICommonDataDownloader, ICommonDataUploader
    {
        private readonly ICommonDataContextProvider _commonDataContextProvider;
        private readonly IMapper _mapper;

        /// <summary>
        /// Each read calls ProvideContext again, so methods read it once into a local that the
        /// using statement disposes.
        /// </summary>
        private ICommonDataContext _context => _commonDataContextProvider.ProvideContext();

        public CommonDataManager(ICommonDataContextProvider commonDataContextProvider, IMapper mapper)
        {
            _commonDataContextProvider = commonDataContextProvider;
            _mapper = mapper;
        }

        public virtual async Task<IEnumerable<IAverageSalary>> GetAllAverageSalaryDataAsync()
        {
            using var context = _context;
            // The announcement is loaded with each row so the mapped models carry it.
            var salaryData = await context.AverageSalarys
                .Include(x => x.GusAnnouncement)
                .ToArrayAsync();

            return _mapper.Map<IEnumerable<global::Ixnoria.Common.CommonData.Models.AverageSalary>>(salaryData);
        }

        /// <summary>
        /// Returns the amount of the latest record whose applicable-since date falls on or before
        /// the given day. With records from 1 January and 1 July, a date of 15 March yields the
        /// January amount.
        /// </summary>
        public virtual async Task<decimal> GetAverageSalaryAsync(DateTime date)
        {
            // The time of day is dropped so that every record applicable on that day still
            // matches.
            date = date.Date;
            using var context = _context;

            var result =
                await context.AverageSalarys.Where(x => x.ApplicableSince.Date <= date)
                    .OrderByDescending(x => x.ApplicableSince.Date)
                    .FirstOrDefaultAsync();

            // If no record starts on or before the date, 0 is returned instead of null.
            return result?.Amount ?? 0.0m;
 }

 public virtual async Task<IAverageSalary> InsertOrUpdateAverageSalaryAsync(IAverageSalary averageSalary)
 {
     using var context = _context;
     var applicableSince = averageSalary.ApplicableSince.Date;

     var persist = false;
     var salaryWithSameApplicableSince = await context.AverageSalarys
         .Include(x => x.GusAnnouncement)
         .FirstOrDefaultAsync(x => x.ApplicableSince.Date == applicableSince);

     // The ref argument lets a newly created entity replace the null lookup result, so the mapped
     // return value is the stored row.
     AddOrUpdateAverageSalary(ref salaryWithSameApplicableSince, averageSalary, context, ref persist);

     if (persist)
     {
         await context.SaveChangesAsync();
     }

     return _mapper.Map<global::Ixnoria.Common.CommonData.Models.AverageSalary>(salaryWithSameApplicableSince);
 }

 public virtual async Task<IEnumerable<IAverageSalary>> InsertOrUpdateAverageSalaryRangeAsync(IEnumerable<IAverageSalary> averageSalaries)
 {
     // Materialized once so a lazy source is not enumerated twice.
     averageSalaries = averageSalaries.ToArray();
     using var context = _context;
     var stored = new List<AverageSalary>();

     var persist = false;
     // All rows are loaded once, and each incoming salary is matched in memory rather than with
     // one query per item.
     var salariesMapped = await context.AverageSalarys
         .Include(x => x.GusAnnouncement)
         .ToArrayAsync();

     foreach (var averageSalary in averageSalaries)
     {
         var mappedSalary = salariesMapped.FirstOrDefault(x => x.ApplicableSince.Date == averageSalary.ApplicableSince.Date);
         AddOrUpdateAverageSalary(ref mappedSalary, averageSalary, context, ref persist);
         // The entity is added whether it was edited, created or left unchanged, so the result
         // lists one entry per input in input order.
         stored.Add(mappedSalary);
     }

     if (persist)
     {
         await context.SaveChangesAsync();
     }

     return _mapper.Map<IEnumerable<global::Ixnoria.Common.CommonData.Models.AverageSalary>>(stored);
 }

 /// <summary>
 /// The persist flag is only ever set to true here, so in the range method it stays true once any
 /// item changes.
 /// </summary>
 private void AddOrUpdateAverageSalary(ref AverageSalary salaryWithSameApplicableSince, IAverageSalary averageSalary,
     ICommonDataContext context, ref bool persist)
 {
     if (salaryWithSameApplicableSince != null)
     {
         if (!IsSalariesEqual(averageSalary, salaryWithSameApplicableSince))
         {
             salaryWithSameApplicableSince.Amount = averageSalary.Amount;
             if (salaryWithSameApplicableSince.GusAnnouncement == null)
             {
                 // An announcement is created first because its fields are copied just below.
                 salaryWithSameApplicableSince.GusAnnouncement = new GusAnnouncement();
             }

             salaryWithSameApplicableSince.GusAnnouncement.Name = averageSalary.GusAnnouncement.Name;
             salaryWithSameApplicableSince.GusAnnouncement.AnnouncementDate =
                 averageSalary.GusAnnouncement.AnnouncementDate;
             context.AverageSalarys.Update(salaryWithSameApplicableSince);
             persist = true;
         }
     }
     else
     {
         salaryWithSameApplicableSince = _mapper.Map<AverageSalary>(averageSalary);
         // Keys are reset to 0 so the database assigns new ones and values carried over from the
         // model are ignored.
         salaryWithSameApplicableSince.Id = 0;
         salaryWithSameApplicableSince.GusAnnouncement?.Id = 0;
         // Creation times are stamped in UTC at the moment of insertion.
         salaryWithSameApplicableSince.CreationTime = DateTime.UtcNow;
         salaryWithSameApplicableSince.GusAnnouncement?.CreationTime = DateTime.UtcNow;
         context.AverageSalarys.Add(salaryWithSameApplicableSince);
         persist = true;
     }
 }

 /// <summary>
 /// Compares the amount, then the announcement date by its date part only, then the announcement
 /// name. If neither side has an announcement, the two count as equal, but if only one side has
 /// one, they are unequal.
 /// </summary>
 private bool IsSalariesEqual(IAverageSalary a, AverageSalary b)
 {
     if (a.Amount != b.Amount)
     {
         return false;
     }

     if (a.GusAnnouncement == null && b.GusAnnouncement == null)
     {
         return true;
     }

     var agus = a.GusAnnouncement;
     var bgus = b.GusAnnouncement;
     if (agus == null || bgus == null)
     {
         return false;
     }

     if (agus.AnnouncementDate.Date != bgus.AnnouncementDate.Date)
     {
         return false;
     }

     if (agus.Name != bgus.Name)
     {
         return false;
     }

     return true;
 }
}
 }
