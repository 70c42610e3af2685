/*
 * Builds the CzynnosciData for a KomornikSQL input. It runs three independent creators, for
 * activities, scans and letters, and wraps each resulting array with ToListSafe.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.Data;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL.Interfaces;


namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL
{
	class KSQLProceedingsAndDocsEngine : IProceedingsAndDocsEngine<KSQLInput>
	{
		private readonly IKSQLCzynnosciCreator _czynnosciCreator;
		private readonly IKSQLSkanyCreator _skanyCreator;
		private readonly IKSQLPismaCreator _pismaCreator;

		public KSQLProceedingsAndDocsEngine(IKSQLCzynnosciCreator czynnosciCreator, IKSQLSkanyCreator skanyCreator, IKSQLPismaCreator pismaCreator)
		{
			_czynnosciCreator = czynnosciCreator;
			_skanyCreator = skanyCreator;
			_pismaCreator = pismaCreator;
		}

		public CzynnosciData CreateCzynnosciData(KSQLInput input)
		{
			// Each creator is called only when its input collection is present; otherwise the
			// result stays null and is handed to ToListSafe.
			var czynnosci = input.Czynnosci != null ? _czynnosciCreator.CreateCzynnosci(input.Czynnosci) : null;
			var skany = input.SkanowaneDokumenty != null ? _skanyCreator.CreateSkany(input.SkanowaneDokumenty) : null;
			var pisma = input.Pisma != null ? _pismaCreator.CreatePisma(input.Pisma) : null;

			// The three creators share no state, so their order does not matter. An exception from
			// the letter creator propagates out of this method.
			var czynnosciData = new CzynnosciData()
			{
				Czynnosci = czynnosci.ToListSafe(),
				Skany = skany.ToListSafe(),
				Pisma = pisma.ToListSafe(),
			};

			return czynnosciData;
		}
	}
}
