/*
 * Concrete StronaPrzelewuInfo that adds no members and only implements INadawcaPrzelewuInfo.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

public class NadawcaPrzelewuInfo : StronaPrzelewuInfo, INadawcaPrzelewuInfo;
