/*
 * Lists the entity kinds known to the Ognivo layer and resolves each one to its CLR entity type
 * through an extension method, so callers can pick an entity by enum value at run time. Of the 16
 * enum members, 13 have a case in the switch. Group, PowerBiTks and KofKeyValuesTest fall to the
 * default branch and throw. OgniMAttribPowerBiSite resolves to MAttribPowerBiSiteEntity, not to
 * MAttribDataEntity.
 */
using System;

namespace Ixnoria.Enums.Enums
{
    /// <summary>
    /// Members take implicit values from 0 (Profile) up to 15 (OgniMAttribPowerBiSite) in
    /// declaration order. Inserting a member in the middle shifts every later number, which matters
    /// wherever these values are stored as integers.
    /// </summary>
    public enum OgnivoEntityList
    {
        Profile,
        Unit,
        Group,
        PowerBiTks,
        PowerBiUrl,
        PowerBiItem,
        KofOgnivoUsersDevices,
        OgnivoMyAppletCat,
        OgnivoItemListType,
        OgniKofKeyValues,
        KofKeyValuesTest,
        OgniKofTracktorActions,
        OgniKofModifiedTracktorActions,
        OgniDictUserAccessPowerBiSite,
        OgniDictUserAccessPowerBiUnit,
        OgniMAttribPowerBiSite
    }

    public static class OgnieVendorEntityListHelper
    {
        /// <summary>
        /// An extension method, so it is called as value.GetTypeByEntityName(). It returns a Type
        /// rather than an instance, leaving construction or DbSet lookup to the caller.
        /// </summary>
        public static Type GetTypeByEntityName(this OgnivoEntityList ognivoEntityList)
        {

            switch (ognivoEntityList)
            {
                case OgnivoEntityList.OgnivoMyAppletCat:
                    return typeof(OgnivoMyAppletCatEntity);
                case OgnivoEntityList.OgniKofKeyValues:
                    return typeof(OgniKofKeyValuesEntity);
                case OgnivoEntityList.Profile:
                    return typeof(ProfileEntity);
                case OgnivoEntityList.Unit:
                    return typeof(UnitEntity);
                case OgnivoEntityList.PowerBiUrl:
                 return typeof(PowerBiUrlEntity);
                case OgnivoEntityList.PowerBiItem:
                 return typeof(PowerBiItemEntity);
                case OgnivoEntityList.KofOgnivoUsersDevices:
                 return typeof(KofOgnivoUsersDevicesEntity);
                case OgnivoEntityList.OgnivoItemListType:
                 return typeof(OgnivoItemListTypeEntity);
                case OgnivoEntityList.OgniKofTracktorActions:
                 return typeof(OgniKofTracktorActionsEntity);
                case OgnivoEntityList.OgniKofModifiedTracktorActions:
                 return typeof(OgniKofModifiedTracktorActionsEntity);
                case OgnivoEntityList.OgniDictUserAccessPowerBiSite:
                 return typeof(DictUserAccessPowerBiSiteEntity);
                case OgnivoEntityList.OgniDictUserAccessPowerBiUnit:
                 return typeof(DictUserAccessPowerBiUnitEntity);
                case OgnivoEntityList.OgniMAttribPowerBiSite:
                 return typeof(MAttribPowerBiSiteEntity);
                default:
                    // Reached for Group, PowerBiTks, KofKeyValuesTest and any cast integer outside
                    // 0 to 15. A plain Exception is thrown, so callers cannot catch this case by a
                    // specific exception type.
                    throw new Exception("failed to resolve obdezo entity type!");
            }

        }
    }
}
