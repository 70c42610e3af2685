/*
 * Holds the outcome of one sprawa: the constructor used fixes whether it carries a processed
 * Sprawa or a BrokenSprawaException, and Success records which.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Exceptions;

namespace Ixnoria.TheOverlord.Processing.Common.MainFlow.ModulesProcessing
{
    internal class ModulesProcessingSingleSprawaResult
    {
        private readonly Sprawa sprawa;
        private readonly BrokenSprawaException exception;
        private readonly bool success;

        public ModulesProcessingSingleSprawaResult(Sprawa sprawa)
        {
            this.sprawa = sprawa;
            this.exception = null;
            success = true;
        }
        /// <summary>
        /// On failure Sprawa stays null, so a reader that skips checking Success gets null rather
        /// than a partial result.
        /// </summary>
        public ModulesProcessingSingleSprawaResult(BrokenSprawaException exception)
        {
            this.sprawa = null;
            this.exception = exception;
            success = false;
        }

        public Sprawa Sprawa => sprawa;

        public BrokenSprawaException Exception => exception;

        public bool Success => success;
    }
}
