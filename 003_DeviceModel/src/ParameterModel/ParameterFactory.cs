using DeviceModel.DependencyModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using DeviceModel.UnitModel;
using System;

namespace DeviceModel.ParameterModel
{
	/// <summary>
	/// Central access point for the creation of working copies for parameters.
	/// </summary>
	public class ParameterFactory
	{
        /// <summary>
        /// Creates a new <see cref="Parameter{T}"/>.
        /// </summary>
        /// <typeparam name="T">Data type of the parameter.</typeparam>
        /// <param name="id">Must be globally unique id for this object.</param>
        /// <param name="symbolicId">A symbolic id which can be assigned to support services.</param>
        /// <param name="classification">Responsibility for this object.</param>
        /// <param name="textProvider">Object that returns a localized user readable name.</param>
        /// <param name="valid">Indicating whether <paramref name="defaultValue"/> is valid.</param>
        /// <param name="defaultValue">Initial value.</param>
        /// <param name="cyclicObjectNumber">The cyclic object number to use for data exchange with cyclic transactions. Pass 0 to disable.</param>
        /// <returns>A working copy for the given parameter.</returns>
        public static Parameter<T> CreateParameter<T>(string id, string symbolicId, ItemClassification classification,
                                                                        TextProvider textProvider, bool valid, T defaultValue,
                                                                        int cyclicObjectNumber = 0)
        {
            // The six middle arguments are passed as null, null, null, false, false, null, so
            // nothing beyond id, text provider, validity and default value is configured here;
            // only the last positional flag before the empty string differs from the read-only
            // variants.
            Parameter<T> ret = new Parameter<T>(id, classification, textProvider, valid, defaultValue,
                                                 null, null, null, false, false, null, string.Empty, cyclicObjectNumber)
            {
                SymbolicName = symbolicId
            };

            // SymbolicName is set by the object initializer after the constructor runs, so the
            // constructor itself never sees the symbolic id.
            return ret;
        }

        /// <summary>
        /// Creates a new readonly <see cref="Parameter{T}"/>.
        /// </summary>
        /// <typeparam name="T">Data type of the parameter.</typeparam>
        /// <param name="id">Must be globally unique id for this object.</param>
        /// <param name="symbolicId">A symbolic id which can be assigned to support services.</param>
        /// <param name="classification">Responsibility for this object.</param>
        /// <param name="valid">Indicating whether <paramref name="defaultValue"/> is valid.</param>
        /// <param name="defaultValue">Initial value.</param>
        /// <returns>A working copy for the given parameter.</returns>
        public static Parameter<T> CreateReadOnlyParameter<T>(string id, string symbolicId, ItemClassification classification,
                                                                        bool valid, T defaultValue)
        {
            // Same argument list as CreateParameter except the text provider is null, the second
            // boolean is true and the cyclic object number is fixed at 0. That flag is the only
            // argument that differs from the editable variant, and this parameter never takes part
            // in cyclic data exchange.
            Parameter<T> ret = new Parameter<T>(id, classification, null, valid, defaultValue,
                                                 null, null, null, false, true, null, string.Empty, 0)
            {
                SymbolicName = symbolicId
            };

            return ret;
        }

        /// <summary>
        /// Creates a new readonly <see cref="Parameter{T}"/>.
        /// </summary>
        /// <typeparam name="T">Data type of the parameter.</typeparam>
        /// <param name="id">Must be globally unique id for this object.</param>
        /// <param name="symbolicId">A symbolic id which can be assigned to support services.</param>
        /// <param name="classification">Responsibility for this object.</param>
        /// <param name="textProvider">Object that returns a localized user readable name.</param>
        /// <param name="valid">Indicating whether <paramref name="defaultValue"/> is valid.</param>
        /// <param name="defaultValue">Initial value.</param>
        /// <returns>A working copy for the given parameter.</returns>
        public static Parameter<T> CreateReadOnlyParameter<T>(string id, string symbolicId, ItemClassification classification,
                                                                        TextProvider textProvider, bool valid, T defaultValue)
        {
            // Differs from the overload above only in passing the caller's text provider instead
            // of null; the cyclic object number is still fixed at 0.
            Parameter<T> ret = new Parameter<T>(id, classification, textProvider, valid, defaultValue,
                                                 null, null, null, false, true, null, string.Empty, 0)
            {
                SymbolicName = symbolicId
            };

            return ret;
        }
    }
}
