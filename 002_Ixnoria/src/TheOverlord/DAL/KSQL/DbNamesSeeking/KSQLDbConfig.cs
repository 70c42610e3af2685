/*
 * Maps the XML element names of KSQLDbConfig.xml onto database-name properties. Changing an
 * ElementName stops existing files from binding to that property, while renaming a property does
 * not.
 */
using System.Xml.Serialization;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbNamesSeeking
{
	/// <summary>
	/// A missing element leaves its property null, which KSQLDbConfigManager treats the same as an
	/// empty name.
	/// </summary>
	[System.Serializable]
	public class KSQLDbConfig
	{
		/// <summary>
		/// Only the main, scans, postal-code and Ixnoria names are read by KSQLDbConfigManager.
		/// </summary>
		[XmlElement(ElementName = "Główna_baza")] public string MainDatabaseName { get; set; }
		[XmlElement(ElementName = "Baza_archiwum")] public string ArchiwumDatabaseName { get; set;}
		[XmlElement(ElementName = "Baza_szablonów")] public string SzablonyDatabaseName { get; set; }
		[XmlElement(ElementName = "Baza_banków")] public string BankiDatabaseName { get; set;}
		[XmlElement(ElementName = "Baza_kodów_pocztowych")] public string KodyPocztoweDatabaseName { get; set;}
		[XmlElement(ElementName = "Baza_skanów")] public string SkanowaneDokumenyDatabaseName { get; set;}
		[XmlElement(ElementName = "Baza_kpir")] public string KpirDatabaseName { get; set;}
		[XmlElement(ElementName = "Baza_kancelarii_i_sądów")] public string KancelarieISadyDatabaseName { get; set;}
		[XmlElement(ElementName = "Baza_Ixnoria")] public string IxnoriaDatabaseName { get; set;}
	}
}
