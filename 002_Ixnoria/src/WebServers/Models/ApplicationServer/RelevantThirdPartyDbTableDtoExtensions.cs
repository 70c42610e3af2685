/*
 * Turns the table lists into a JSON string by passing the object to the shared default serializer
 * with its default settings.
 */
using Ixnoria.Utils.Serialization;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
  public static class RelevantThirdPartyDbTableDtoExtensions
  {
    public static string ToJson(this RelevantThirdPartyDbTableDto dto)
    {
      var json = JsonSerialization.Default.SerializeWithDefaultSettings( dto );

      return json;
    }
  }
}
