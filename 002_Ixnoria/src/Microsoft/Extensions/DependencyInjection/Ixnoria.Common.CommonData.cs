/*
 * Registers the common data services and defines how AutoMapper converts announcement and salary
 * records between data-access models and common data models. The caller's connection factory is
 * wrapped in a closure over the resolving provider. One CommonDataManager singleton backs the
 * manager, downloader and uploader interfaces, so all three resolve to the same instance.
 */
using Ixnoria.Common.CommonData.Abstractions;
using Ixnoria.Common.CommonData.Connection;
using Ixnoria.Common.CommonData.Core;
using Ixnoria.Common.CommonData.Mapping;
using Ixnoria.Common.Shared.Abstractions.Database;
using Microsoft.Extensions.DependencyInjection;
using Scrutor;
using AutoMapper;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using AutoMapper.Configuration.Conventions;
using AutoMapper.Internal;
using Dapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.Extensions.Logging.Abstractions;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class CommonDataHostBuilderInstaller
    {
        /// <summary>
        /// Registers the common data manager over the Ixnoria database that the given connection data points at.
        /// </summary>
        public static IServiceCollection AddCommonData(this IServiceCollection services, Func<IServiceProvider, IConnectionStringData> ixnoriaDbConnectionDataProvider)
        {
            // The lambda captures sp so the caller's factory can resolve its own dependencies
            // whenever the wrapper invokes it, rather than at registration.
            services.AddSingleton<IIxnoriaConnectionStringDataProvider>(sp => new IxnoriaConnectionStringDataProvider(() => ixnoriaDbConnectionDataProvider(sp)));
            services.AddSingleton<ICommonDataContextProvider, CommonDataContextProvider>();
            services.AddAutoMapper(cfg => cfg.AddProfile<MappingProfile>());
            // The concrete type is registered first so that the three interface registrations
            // below forward to it instead of each creating a separate manager.
            services.AddSingleton<CommonDataManager>();
            services.AddSingleton<ICommonDataManager>(sp => sp.GetRequiredService<CommonDataManager>());
            services.AddSingleton<ICommonDataDownloader>(sp => sp.GetRequiredService<CommonDataManager>());
            services.AddSingleton<ICommonDataUploader>(sp => sp.GetRequiredService<CommonDataManager>());
            return services;
        }
    }
}

namespace Ixnoria.Common.CommonData.Mapping
{
    public class MappingProfile : Profile
    {
        public MappingProfile()
        {
            // Both directions are mapped so that records can be read from the data-access model
            // and written back to it.
            CreateMap<global::Ixnoria.Common.DAL.Models.CommonData.GusAnnouncement, global::Ixnoria.Common.CommonData.Models.GusAnnouncement>();
            CreateMap<global::Ixnoria.Common.CommonData.Models.GusAnnouncement, global::Ixnoria.Common.DAL.Models.CommonData.GusAnnouncement>();
            CreateMap<global::Ixnoria.Common.CommonData.Models.IGusAnnouncement, global::Ixnoria.Common.DAL.Models.CommonData.GusAnnouncement>();

            CreateMap<global::Ixnoria.Common.DAL.Models.CommonData.AverageSalary, global::Ixnoria.Common.CommonData.Models.AverageSalary>();
            // The foreign key is taken from the nested announcement's Id; AutoMapper's MapFrom
            // expression yields the default value when GusAnnouncement is null.
            CreateMap<global::Ixnoria.Common.CommonData.Models.AverageSalary, global::Ixnoria.Common.DAL.Models.CommonData.AverageSalary>().ForMember(e => e.GusAnnouncementID, cfg => cfg.MapFrom(s => s.GusAnnouncement.Id));
            CreateMap<global::Ixnoria.Common.CommonData.Models.IAverageSalary, global::Ixnoria.Common.DAL.Models.CommonData.AverageSalary>().ForMember(e => e.GusAnnouncementID, cfg => cfg.MapFrom(s => s.GusAnnouncement.Id));
        }
    }
}
