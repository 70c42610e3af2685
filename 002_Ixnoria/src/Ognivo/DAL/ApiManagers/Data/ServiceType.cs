/*
 * Holds short string codes for service types as public static fields that other code reads by
 * name.
 */
namespace Ixnoria.Ognivo.DAL.ApiManagers.Data
{
    public static class ServiceType
    {
        public static string CentralnaInformacjaORachunkachUspionych = "CIR next";
        public static string ZapytaniaProste = "ZP";
        public static string ObslugaZajecWierzytelnosciZRachunku = "OQPA";
        public static string CentralnaInformacjaORachunkachUśpionych = "CIR";
    }
}
