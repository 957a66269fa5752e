/*
 * Read-only record of a named, described group of plugin parameters; all three values are set once
 * in the constructor, and the private setters keep them from changing afterwards.
 */
using System.Collections.Generic;
using DeviceModel.ParameterModel.Interfaces;

namespace DeviceModel.ModelPlugins
{
	internal class PluginParameterGroup
	{
		public PluginParameterGroup(string name, string description, IEnumerable<IParameter> parameters)
		{
			this.Name = name;
			this.Description = description;
			// Stores the given sequence as it is, without copying it into a list.
			this.Parameters = parameters;
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			private set
			{
				this.name = value;
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
			private set
			{
				this.description = value;
			}
		}

		public IEnumerable<IParameter> Parameters
		{
			get
			{
				return this.parameters;
			}
			private set
			{
				this.parameters = value;
			}
		}

		private string name;

		private string description;

		private IEnumerable<IParameter> parameters;
	}
}
