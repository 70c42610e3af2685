/*
 * Carries the data an organization sends to register, serialized with Newtonsoft.Json. Callers in
 * code use the public constructor, which stores every value and then checks the bailiff name and
 * the email. The deserializer instead goes through the protected parameterless constructor and
 * fills the protected setters marked JsonProperty, so JSON input skips those checks.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Utils;
using Ixnoria.WebServers.Models.LicenseServer;
using Ixnoria.WebServers.Models.LicenseServer.PendingBailiffChanges;
using Newtonsoft.Json;
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
	public class OrganizationRegisterRequest
	{
		/// <summary>
		/// Marked as the constructor for Newtonsoft.Json to use; because it is protected, ordinary
		/// callers cannot reach it.
		/// </summary>
		[JsonConstructor]
		protected OrganizationRegisterRequest()
		{
		}

		public OrganizationRegisterRequest(
			string email, BailiffName bailiffName, string nip, string pesel, string nrTelefonu, DateTime? dataPowolania, AdresSimple adres, 
			SprawyCount sprawyCurrentYear, SprawyCount sprawyLastYear, EMelnotor thirdPartyProgram, EDBProvider dbProvider, string? password=null)
		{
			Password = password;
			Email = email;
			BailiffName = bailiffName;
			Nip = nip;
			Pesel = pesel;
			NrTelefonu = nrTelefonu;
			DataPowolania = dataPowolania;
			Adres = adres;
			SprawyCurrentYear = sprawyCurrentYear;
			SprawyLastYear = sprawyLastYear;
			ThirdPartyProgram = thirdPartyProgram;
			DbProvider = dbProvider;

			// The checks run after all assignments, and a failure throws, so no half-checked
			// instance reaches the caller.
			bailiffName.ValidateAndThrow();
			// An email that is null, empty or only whitespace, such as "  ", throws
			// ArgumentNullException with a Polish message.
			if (string.IsNullOrWhiteSpace(email)) { throw new ArgumentNullException(nameof(email), "Brak wartości parametru '" + nameof(email) + "'"); }
		}

		/// <summary>
		/// Holds null when the constructor's optional password argument is left out.
		/// </summary>
		[JsonProperty]
		public string Password { get; protected set; }

		[JsonProperty]
		public string Email { get; protected set; }

		[JsonProperty]
		public BailiffName BailiffName { get; protected set; }

		[JsonProperty]
		public string Nip { get; protected set; }

		[JsonProperty]
		public string Pesel { get; protected set; }

		[JsonProperty]
		public string NrTelefonu { get; protected set; }

		[JsonProperty]
		public DateTime? DataPowolania { get; protected set; }

		[JsonProperty]
		public AdresSimple Adres { get; protected set; }

		[JsonProperty]
		public SprawyCount SprawyCurrentYear { get; protected set; }

		[JsonProperty]
		public SprawyCount SprawyLastYear { get; protected set; }

		[JsonProperty]
		public EMelnotor ThirdPartyProgram { get; protected set; }

		[JsonProperty]
		public EDBProvider DbProvider { get; protected set; }
	}
}
