/*
 * Stores at most one data chunk per type and returns chunks wrapped in Option. On a repeated set
 * the chunk is overwritten, ignored or rejected with an exception. On a missing get the call
 * yields None or throws. Each call either chooses this behaviour or uses the defaults fixed in the
 * constructor, and the overloads without a behaviour argument rely on those defaults.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Exceptions;
using System;
using System.Collections.Generic;
using Optional;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour
{
    public class PipelineContext
    {
        /// <summary>
        /// Keyed by typeof(TDataChunk), the compile-time type argument, not data.GetType(): a
        /// subclass stored as its base type is found only under the base type.
        /// </summary>
        private readonly Dictionary<Type, object> _dataChunks;

        private readonly EPipeDataGettingBehaviour _defaultDataGettingBehaviour;
        private readonly EPipeDataSettingBehaviour _defaultDataSettingBehaviour;

        /// <summary>
        /// Defaults: a missing chunk gives None, and a repeated set overwrites.
        /// </summary>
        public PipelineContext(
            EPipeDataGettingBehaviour defaultDataGettingBehaviour = EPipeDataGettingBehaviour.GetNoneIfNotSet,
            EPipeDataSettingBehaviour defaultDataSettingBehaviour = EPipeDataSettingBehaviour.OverwriteIfSet)
        {
            _dataChunks = new Dictionary<Type, object>();

            _defaultDataGettingBehaviour = defaultDataGettingBehaviour;
            _defaultDataSettingBehaviour = defaultDataSettingBehaviour;
        }

        public void SetDataChunk<TDataChunk> (TDataChunk data, EPipeDataSettingBehaviour settingBehaviour) where TDataChunk : class, IPipelineContextDataChunk
        {
            // Null is rejected before the duplicate check, even when DoNothingIfSet would have
            // skipped the store.
            if(data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            var dataType = typeof(TDataChunk);

            //Check if were already set
            if(_dataChunks.ContainsKey(dataType))
            {
                // Example: with ThrowIfSet, a second set of the same type throws and the first
                // chunk stays. A value outside the three cases falls through and overwrites.
                switch (settingBehaviour)
                {
                    //Ok, we can go on
                    case EPipeDataSettingBehaviour.OverwriteIfSet:
                        //Do nothing
                        break;

                    //Act as if nothing happened
                    case EPipeDataSettingBehaviour.DoNothingIfSet:
                        return;

                    //Throw exception
                    case EPipeDataSettingBehaviour.ThrowIfSet:
                        throw new PipelineContextDataAlreadySetException(dataType);
                }
            }

            //Set data in the context
            _dataChunks[dataType] = data;
            //Done
        }

        public void SetDataChunk<TDataChunk>(TDataChunk data) where TDataChunk : class, IPipelineContextDataChunk
        {
            SetDataChunk(data, _defaultDataSettingBehaviour);
        }

        public Option<TDataChunk> GetDataChunk<TDataChunk>(EPipeDataGettingBehaviour gettingBehaviour) where TDataChunk : class, IPipelineContextDataChunk
        {
            var dataType = typeof(TDataChunk);

            if(_dataChunks.ContainsKey(dataType))
            {
                var returneddData = _dataChunks[dataType];
                // The cast cannot fail, because entries are only written under the key of their
                // own type argument.
                var returnedCastedData = (TDataChunk)returneddData;

                // A stored chunk is returned whatever gettingBehaviour says; the behaviour only
                // matters when the key is absent.
                return returnedCastedData.Some(); //Return the data
            }

            
            switch(gettingBehaviour)
            {
                case EPipeDataGettingBehaviour.GetNoneIfNotSet:
                    return Option.None<TDataChunk>(); //In this case this is ok

                case EPipeDataGettingBehaviour.ThrowIfNotSet:
                    throw new PipelineContextDataNotSetException(dataType);
            }

            //By default don't mind
            return Option.None<TDataChunk>();
        }

        public Option<TDataChunk> GetDataChunk<TDataChunk>() where TDataChunk : class, IPipelineContextDataChunk
        {
            return GetDataChunk<TDataChunk>(_defaultDataGettingBehaviour);
        }

        /// <summary>
        /// Only checks presence; unlike GetDataChunk it never throws.
        /// </summary>
        public bool IsSet<TDataChunk>() where TDataChunk : class, IPipelineContextDataChunk
        {
            var dataType = typeof(TDataChunk);
            return _dataChunks.ContainsKey(dataType);
        }
    }
}
