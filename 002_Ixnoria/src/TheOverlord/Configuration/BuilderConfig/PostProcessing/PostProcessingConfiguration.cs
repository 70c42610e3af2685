/*
 * Holds one post-processing setting of type ESprawaEsadProcessing; it is fixed at construction and
 * read through a get-only property.
 */
using Ixnoria.Common.Log;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig.PostProcessing
{
	public class PostProcessingConfiguration
	{
		/// <summary>
		/// The parameterless constructor keeps this default, while the other constructor overwrites
		/// it with the passed value.
		/// </summary>
		private readonly ESprawaEsadProcessing sprawaEsadProcessingConfig = ESprawaEsadProcessing.DefaultProcessing!;


		public PostProcessingConfiguration(ESprawaEsadProcessing sprawaEsadProcessingConfig)
		{
			this.sprawaEsadProcessingConfig = sprawaEsadProcessingConfig;
		}

		public PostProcessingConfiguration()
		{

		}

		public ESprawaEsadProcessing SprawaEsadProcessingConfig => sprawaEsadProcessingConfig;
	}
}
