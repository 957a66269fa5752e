/*
 * Maps four adjacent slots of a shared argument array, Offset to Offset + 3, onto string
 * arguments. Each property builds its wrapper on first read from the slot at its fixed distance
 * from Offset, caches it in the matching public field and returns the cache after that.
 * ClassArguments yields the four in slot order, and StructureLength 4 tells an enclosing structure
 * how far to move before its next block.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class RecordingBlockProviders_ES: ContractBase
    {
        /// <summary>
        /// Each of these fields holds a cached wrapper and stays null until its property is first
        /// read.
        /// </summary>
        public TypedArgument<string> _ConfigurationProviderId;
        public TypedArgument<string> _ConversionTableServiceProviderId;
        public TypedArgument<string> _ImportExportServiceProviderId;
        public TypedArgument<string> _DeviceIdentificationServiceProviderId;

        /// <summary>
        /// Base index in the shared array; each slot index below is this value plus a fixed step.
        /// </summary>
        public int Offset { get; }
        
        public RecordingBlockProviders_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) 
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        #region Arguments
        private TypedArgument<T> CreateConfigurationProviderId<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset], TextResourceManager);
        }
        public TypedArgument<string> ConfigurationProviderId 
        { 
            get => this._ConfigurationProviderId ?? (this._ConfigurationProviderId = CreateConfigurationProviderId<string>());
            // Replaces only the cached wrapper's Value with the incoming one and keeps the wrapper
            // object itself.
            set => this._ConfigurationProviderId.Value = value.Value;
        }
        private TypedArgument<T> CreateConversionTableServiceProviderId<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset + 1], TextResourceManager);
        }
        public TypedArgument<string> ConversionTableServiceProviderId 
        { 
            get => this._ConversionTableServiceProviderId ?? (this._ConversionTableServiceProviderId = CreateConversionTableServiceProviderId<string>());
            set => this._ConversionTableServiceProviderId.Value = value.Value;
        }
        private TypedArgument<T> CreateImportExportServiceProviderId<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset + 2], TextResourceManager);
        }
        public TypedArgument<string> ImportExportServiceProviderId 
        { 
            get => this._ImportExportServiceProviderId ?? (this._ImportExportServiceProviderId = CreateImportExportServiceProviderId<string>());
            set => this._ImportExportServiceProviderId.Value = value.Value;
        }
        private TypedArgument<T> CreateDeviceIdentificationServiceProviderId<T>()
        {
            // Offset + 3 is the last slot: with Offset 20 this reads slot 23, and the next block
            // would begin at 24.
            return new TypedArgument<T>(Arguments[this.Offset + 3], TextResourceManager);
        }
        public TypedArgument<string> DeviceIdentificationServiceProviderId 
        { 
            get => this._DeviceIdentificationServiceProviderId ?? (this._DeviceIdentificationServiceProviderId = CreateDeviceIdentificationServiceProviderId<string>());
            set => this._DeviceIdentificationServiceProviderId.Value = value.Value;
        }
        #endregion
        public int StructureLength => 4;
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return ConfigurationProviderId ;
                yield return ConversionTableServiceProviderId ;
                yield return ImportExportServiceProviderId ;
                // Reading these properties here creates any wrapper not yet built, so one full
                // enumeration fills all four caches.
                yield return DeviceIdentificationServiceProviderId ;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
