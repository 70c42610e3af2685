/*
 * Pairs one downloaded case, held through the ISprawa interface, with the building configuration
 * it belongs to. It can also tell which of two third-party data models the case came from. A
 * generic subclass exposes the same case under its concrete type.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System;


namespace Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing
{
    internal class RawSprawa
	{
		public RawSprawa(ISprawa sprawa, BuildingConfigSimple individualBuildingConfig)
		{
			Sprawa = sprawa;
			IndividualBuildingConfig = individualBuildingConfig;
		}





		public ISprawa Sprawa { get; }

		public BuildingConfigSimple IndividualBuildingConfig { get; }


		/// <summary>
		/// Maps the runtime type to the source enum: a KSQL Sprawa gives KomornikSQL and a KK
		/// Sprawy gives KancelariaKomornika. Any other type, or a null Sprawa, throws
		/// NotSupportedException.
		/// </summary>
		public EMelnotor DetermineThirdPartyType()
		{
			if (Sprawa is Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa)
			{
				return EMelnotor.KomornikSQL;
			}
			else if (Sprawa is Ixnoria.TheOverlord.DAL.KK.KKModels.Sprawy)
			{
				return EMelnotor.KancelariaKomornika;
			}
			else
			{
				throw new NotSupportedException("Not supported type: " + Sprawa?.GetType()?.Name);
			}
		}
	}

	internal class RawSprawa<T> : RawSprawa where T : ISprawa
	{
		public RawSprawa(T sprawa, BuildingConfigSimple individualBuildingConfig) : base(sprawa, individualBuildingConfig)
		{
			Sprawa = sprawa;
		}


		/// <summary>
		/// Hides the base property with the concrete type. Both properties hold the same object,
		/// but a caller with a plain RawSprawa reference sees only the ISprawa one.
		/// </summary>
		public new T Sprawa { get; }
	}
}
