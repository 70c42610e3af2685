/*
 * Result for one rachunek: the processed rachunek, an overall result code and two chunk results.
 * IsSuccess reads only the overall code and not the chunks, so whoever fills the chunks must also
 * set Result to match.
 */
using Ixnoria.Zusilla.Models.Pdf.Processing;
using Ixnoria.Zusilla.Models.ThirdParty;

namespace Ixnoria.Zusilla.Models.Features.PrzelewDoZusu
{
	public class PrzelewDoZusuFeatureSingleRachunekResult : IPrzelewDoZusuFeatureSingleRachunekResult
    {
		private IProcessedRachunek _rachunek;
		private ESingleRachunekResult _result;
		private PrzelewDoZusuChunkResult<IZusOdbiorcaPrzelewuId> _zusOdbiorcaPrzelewuIdResult;
		private PrzelewDoZusuChunkResult<int> _przelewResult;

		public IProcessedRachunek Rachunek 
		{
			get => _rachunek; 
			set => _rachunek = value; 
		}
		public ESingleRachunekResult Result 
		{
			get => _result; 
			set => _result = value; 
		}
		public PrzelewDoZusuChunkResult<IZusOdbiorcaPrzelewuId> ZusOdbiorcaPrzelewuIdResult 
		{
			get
			{
				// Unset or null chunks read as NotEvenAttempted, so these getters never return
				// null and callers can call IsSuccess on them directly.
				if(_zusOdbiorcaPrzelewuIdResult == null)
				{
					_zusOdbiorcaPrzelewuIdResult = PrzelewDoZusuChunkResult<IZusOdbiorcaPrzelewuId>.NotEvenAttempted();
				}

				return _zusOdbiorcaPrzelewuIdResult;
			}
			set => _zusOdbiorcaPrzelewuIdResult = value; 
		}
		public PrzelewDoZusuChunkResult<int> PrzelewResult 
		{
			get
			{
				if (_przelewResult == null)
				{
					_przelewResult = PrzelewDoZusuChunkResult<int>.NotEvenAttempted();
				}
				return _przelewResult;
			}
			set => _przelewResult = value;
		}

		public bool IsSuccess()
		{
			return Result == ESingleRachunekResult.Success;
		}

		/// <summary>
		/// The explicit interface members return the same instances as the public properties,
		/// filling in NotEvenAttempted the same way.
		/// </summary>
		IPrzelewDoZusuChunkResult<IZusOdbiorcaPrzelewuId> IPrzelewDoZusuFeatureSingleRachunekResult.ZusOdbiorcaPrzelewuIdResult => ZusOdbiorcaPrzelewuIdResult;
		IPrzelewDoZusuChunkResult<int> IPrzelewDoZusuFeatureSingleRachunekResult.PrzelewResult => PrzelewResult;
	}
}
