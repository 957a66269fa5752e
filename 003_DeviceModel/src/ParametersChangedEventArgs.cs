/*
 * Event data pairing a set of parameters with the names of their changed attributes; both members
 * are assigned directly without checks.
 */
using System;
using System.Collections.Generic;

using DeviceModel.ParameterModel.Interfaces;

namespace DeviceModel
{
	public class ParametersChangedEventArgs : EventArgs
	{
		private IEnumerable<string> changedAttributes;

		public IEnumerable<IParameter> Parameters;

		public IEnumerable<string> ChangedAttributes
		{
			get
			{
				return changedAttributes;
			}
			set
			{
				changedAttributes = value;
			}
		}
	}
}
