/*
 * Serializable extension of ComputerParameters that adds two flags recording whether the machine
 * meets the minimal requirements, both in full and apart from the GPU.
 */
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.WebServers.Models.Common;
using System;

namespace Ixnoria.Launcher.Models
{
    [Serializable]
    public class ComputerParametersExtended : ComputerParameters
    {
        private bool _areMinimalRequirementsFulfilled;
        private bool _areMinimalRequirementsFulfilledExceptGPU;

        public ComputerParametersExtended()
        {
        }

        /// <summary>
        /// Passes the parameters to the base constructor and sets only the full-requirements flag,
        /// so AreMinimalRequirementsFulfilledExceptGPU stays false until it is assigned.
        /// </summary>
        public ComputerParametersExtended(IComputerParameters parameters, bool areMinimalRequirementsFulfilled) : base(parameters)
        {
            AreMinimalRequirementsFulfilled = areMinimalRequirementsFulfilled;
        }

        public bool AreMinimalRequirementsFulfilled { get => _areMinimalRequirementsFulfilled; set => _areMinimalRequirementsFulfilled = value; }
        public bool AreMinimalRequirementsFulfilledExceptGPU { get => _areMinimalRequirementsFulfilledExceptGPU; set => _areMinimalRequirementsFulfilledExceptGPU = value; }
    }
}
