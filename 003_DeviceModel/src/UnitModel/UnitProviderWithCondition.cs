using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using DeviceModel.GenericDeviceModel;
using DeviceModel.DependencyModel;
using DeviceModel.ParameterModel.Interfaces;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;

namespace DeviceModel.UnitModel
{
	/// <summary>
	/// A condition dependend <see cref="IUnitProvider"/>.
	/// </summary>
	[ProtoContract(AsReferenceDefault = true)]
	[DataContract]
	[KnownType(typeof(CustomUnitInfo))]
	[KnownType(typeof(UnitInfo))]
	public class UnitProviderWithCondition
		: BasicModelItem, IUnitProvider
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="UnitProviderWithCondition"/> class.
		/// </summary>
		public UnitProviderWithCondition()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UnitProviderWithCondition"/> class.
		/// </summary>
		/// <param name="id">The identifier.</param>
		public UnitProviderWithCondition(string id)
		{
			// Only sets the identifier; providers are added later through AddUnitParameter and
			// events are hooked up in Initialize.
			this.id = id;
		}

		/// <summary>
		/// Gets or sets the type of the conversion.
		/// </summary>
		/// <value>
		/// The type of the conversion.
		/// </value>
		public ConversionType ConversionType
		{
			get
			{
				// Every access re-evaluates the conditions, so the provider used here can differ
				// from the one used by the next call.
				var currentUnitProvider = GetCurrentUnitProvider();
				if (currentUnitProvider != null)
				{
					return currentUnitProvider.ConversionType;
				}
				
				// With no condition currently true, the reported type falls back to DisplayOnly.
				return ConversionType.DisplayOnly;
			}
			set
			{
				// When no condition is true the value is dropped; nothing is stored on this
				// instance.
				var currentUnitProvider = GetCurrentUnitProvider();
				if (currentUnitProvider != null)
				{
					currentUnitProvider.ConversionType = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the base unit.
		/// </summary>
		/// <value>
		/// The base unit.
		/// </value>
		public IUnitInfo BaseUnitInfo
		{
			get
			{
				var currentUnitProvider = GetCurrentUnitProvider();
				if (currentUnitProvider != null)
				{
					return currentUnitProvider.BaseUnitInfo;
				}

				return null;
			}
			set
			{
				var currentUnitProvider = GetCurrentUnitProvider();
				if (currentUnitProvider != null)
				{
					currentUnitProvider.BaseUnitInfo = value;
				}
			}
		}

		/// <summary>
		/// Gets the current unit.
		/// </summary>
		/// <value>
		/// The current unit.
		/// </value>
		public IUnitInfo CurrentUnitInfo
		{
			get
			{
				var currentUnitProvider = GetCurrentUnitProvider();
				if (currentUnitProvider != null)
				{
					return currentUnitProvider.CurrentUnitInfo;
				}

				return null;
			}
		}

		/// <summary>
		/// <inheritdoc />
		/// </summary>
		public event UnitChangedEvent UnitChanged;

		/// <summary>
		/// Adds a unit parameter with given dependency.
		/// </summary>
		/// <param name="dep">The dependency.</param>
		/// <param name="unitParameter">Unit parameter, must implement <see cref="IUnitProvider"/>.</param>
		public void AddUnitParameter(BooleanDependency dep, IParameter unitParameter)
		{
			// Dictionary.Add throws on a dependency already present. A parameter that is not a
			// BasicModelItem is stored as null, and GetCurrentUnitProvider then returns null for
			// its condition.
			unitProviders_Proto.Add(dep, unitParameter as BasicModelItem);
		}

		/// <summary>
		/// Gets the converted value.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="value">value, the conversion formula is dependend on concrete <see cref="IUnitProvider"/></param>
		/// <param name="currentUnitValue">unit of value</param>
		/// <param name="newUnitValue">unit to convert to</param>
		/// <returns></returns>
		public T GetValue<T>(T value, IUnitInfo currentUnitValue, IUnitInfo newUnitValue)
		{
			var currentUnitProvider = GetCurrentUnitProvider();
			if (currentUnitProvider != null)
			{
				return currentUnitProvider.GetValue(value, currentUnitValue, newUnitValue);
			}

			return value;
		}

		/// <summary>
		/// Gets the converted value.
		/// </summary>
		/// <typeparam name="T">value</typeparam>
		/// <param name="value">value, the conversion formula is dependend on concrete <see cref="IUnitProvider"/></param>
		/// <returns></returns>
		public T GetValue<T>(T value)
		{
			var currentUnitProvider = GetCurrentUnitProvider();
			if (currentUnitProvider != null)
			{
				// BaseUnitInfo and CurrentUnitInfo each resolve the conditions again, so all three
				// lookups must agree for the conversion to be consistent.
				return currentUnitProvider.GetValue(value, BaseUnitInfo, CurrentUnitInfo);
			}

			return value;
		}

		/// <summary>
		/// Gets the currently enabled unit provider.
		/// </summary>
		/// <returns></returns>
		public IUnitProvider GetCurrentUnitProvider()
		{
			// Picks the first entry whose condition resolves true; with several true conditions
			// the result follows dictionary enumeration order. No match gives a default pair, so
			// the result is null.
			return unitProviders_Proto.FirstOrDefault(i => i.Key.Expression.Resolve()).Value as IUnitProvider;
		}

		/// <summary>
		/// Handles the Changed event of the CurrentUnitProvider control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="UnitChangedEventArgs"/> instance containing the event data.</param>
		private void CurrentUnitProvider_Changed(object sender, UnitChangedEventArgs e)
		{
			UnitChangedEvent handler = UnitChanged;
			if (handler == null)
			{
				return;
			}

			// The incoming arguments are ignored; the new unit is read from whichever provider is
			// selected at the time of the event.
			handler(this, new UnitChangedEventArgs(CurrentUnitInfo));
		}

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		internal override void Initialize()
		{
			base.Initialize();

			// Handlers are attached only to providers present at initialization; providers added
			// afterwards raise no UnitChanged.
			foreach (var unitParameter in unitProviders_Proto.Values)
			{
				unitParameter.ItemChanged += UnitParameter_ItemChanged;
			}
		}

		/// <summary>
		/// Handles the <see cref="ItemChangedEvent"/> event of a <see cref="IParameter"/> in current <see cref="unitProviders_Proto"/>.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="ItemChangedEventArgs"/> instance containing the event data.</param>
		private void UnitParameter_ItemChanged(object sender, ItemChangedEventArgs e)
		{
			// Only a change of the "Value" attribute counts as a unit change; other attribute
			// changes are ignored.
			if (e.ChangedAttributes.Any(i => i.Equals("Value")))
			{
				// Passing null is fine because the arguments are not used by the handler.
				CurrentUnitProvider_Changed(sender, null);
			}
		}

		[ProtoMember(1)]
		[DataMember]
		private Dictionary<BooleanDependency, BasicModelItem> unitProviders_Proto = new Dictionary<BooleanDependency, BasicModelItem>();
	}
}
