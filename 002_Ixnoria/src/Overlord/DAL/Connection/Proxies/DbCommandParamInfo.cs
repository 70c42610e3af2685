/*
 * Holds one command parameter's type name, name and value as captured by DbCommandInfo, read-only
 * for log formatting.
 */
using System;

namespace Ixnoria.Overlord.DAL.Connection.Proxies
{
    public sealed class DbCommandParamInfo
    {
        private readonly String parameterType;
        private readonly String parameterName;
        /// <summary>
        /// Keeps the raw value object, which may be null or DBNull; the log formatter renders it
        /// through string interpolation.
        /// </summary>
        private readonly Object parameterValue;

        internal DbCommandParamInfo(String parameterType, String parameterName, Object parameterValue)
        {
            this.parameterType = parameterType;
            this.parameterName = parameterName;
            this.parameterValue = parameterValue;
        }

        public String ParameterType => parameterType;

        public String ParameterName => parameterName;

        public Object ParameterValue => parameterValue;
    }
}
