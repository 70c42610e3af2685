/*
 * Pairs a pass/fail flag with an information message and an optional detail object for one
 * verification outcome.
 */
namespace Ixnoria.ConfigurationVerifier.Models
{
    public class ConfigurationVerifyResult
    {
        public string Information { get; set; }
        public bool Result { get; set; }

        public object ResultObject { get; set; } = null;

        private ConfigurationVerifyResult(string information)
        {
            this.Information = information;
        }

        public ConfigurationVerifyResult(string information, bool result, object resultObject = null) : this(
            information)
        {
            this.Result = result;
            this.ResultObject = resultObject;
        }
        
        /// <summary>
        /// Formats as Result, Information and ResultObject; for example, true with "ok" and no
        /// detail object gives "True: ok | Details: ".
        /// </summary>
        public override string ToString()
        {
            return $"{Result}: {Information} | Details: {ResultObject}";
        }

    }
}
