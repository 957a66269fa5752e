using System;
using System.Collections.Generic;
using TextResources;
using HMI.Base.Communication;

namespace HMI.Core.Parameters
{
	/// <summary>
	/// Defines the information about an user editable parameter.
	/// </summary>
	public class ParamInfo<T> : IParamInfo<T>
	{
		string m_Id = string.Empty;

		private readonly TypedArgument<T> m_Arg;

		/// <summary>
		/// Without an argument the parameter stands alone: Value stays local and the display
		/// properties fall back to MinValue, MaxValue and ValueString.
		/// </summary>
		public ParamInfo()
		{
						  
		}


		/// <summary>
		/// With an argument, values set through Value are pushed to it and the display texts come
		/// from it.
		/// </summary>
		public ParamInfo(TypedArgument<T> arg)
		{
			this.m_Arg = arg;		  
		}

		#region Implementation of IParamInfo

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		public string Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}

		TextResources.ITextResource m_Name;
		/// <summary>
		/// Gets or sets the name of the parameter.
		/// </summary>
		public TextResources.ITextResource Name
		{
			get
			{
			  return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

		bool m_IsReadOnly;
		/// <summary>
		/// Gets or sets a value indicating whether this instance is read only.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is read only; otherwise, <c>false</c>.
		/// </value>
		public bool IsReadOnly
		{
			get
			{
				return this.m_IsReadOnly;
			}
			set
			{
				this.m_IsReadOnly = value;
			}
		}

		bool m_IsVisible;
		/// <summary>
		/// Gets or sets a value indicating whether this instance is visible.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is visible; otherwise, <c>false</c>.
		/// </value>
		public bool IsVisible
		{
			get
			{
				return this.m_IsVisible;
			}
			set
			{
				this.m_IsVisible = value;
			}
		}

		private string m_Unit = string.Empty;

		/// <summary>
		/// Gets or sets the unit.
		/// </summary>
		/// <value>
		/// The unit.
		/// </value>
		public string Unit
		{
			get
			{
				return this.m_Unit;
			}
			set
			{
				this.m_Unit = value;
			}
		}

		private string m_ValueString = string.Empty;
		/// <summary>
		/// Gets or sets the value as string, used if the value type is not fix known at compile time, e.g. for custom argument properties.
		/// </summary>
		/// <value>
		/// The value string.
		/// </value>
		public string ValueString
		{
		  get
		  {
			return this.m_ValueString;
		  }
		  set
		  {
			this.m_ValueString = value;
		  }
		}

		bool m_IsSelection;
		/// <summary>
		/// Gets or sets a value indicating whether this instance is selection.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is selection; otherwise, <c>false</c>.
		/// </value>
		public bool IsSelection
		{
			get
			{
				return this.m_IsSelection;
			}
			set
			{
				this.m_IsSelection = value;
			}
		}


		/// <summary>
		/// Null until assigned; nothing here fills it when IsSelection is set.
		/// </summary>
		IDictionary<T, ITextResource> m_Selections;
		/// <summary>
		/// Gets or sets the selections.
		/// </summary>
		/// <value>
		/// The selections.
		/// </value>
		public IDictionary<T, ITextResource> Selections
		{
			get
			{
				return this.m_Selections;
			}
			set
			{
				this.m_Selections = value;
			}
		}

		T m_Value;
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <value>
		/// The value.
		/// </value>
		public T Value
		{
			get
			{
				return this.m_Value;
			}

			set
			{
				this.m_Value = value;

				// The value is always stored locally first, then written to the argument only when
				// it differs, so setting an equal value causes no write to the argument. The
				// argument's current value must not be null, or Equals throws.
				if (this.m_Arg != null && !this.m_Arg.Value.Equals(this.m_Value))
				{
				  this.m_Arg.Value = this.m_Value;
				}
			}
		}

		T m_MinValue;
		/// <summary>
		/// Gets or sets the minimum value.
		/// </summary>
		/// <value>
		/// The minimum value.
		/// </value>
		public T MinValue
		{
			get
			{
				return this.m_MinValue;
			}
			set
			{
				this.m_MinValue = value;
			}
		}

		T m_MaxValue;
		/// <summary>
		/// Gets or sets the maximum value.
		/// </summary>
		/// <value>
		/// The maximum value.
		/// </value>
		public T MaxValue
		{
			get
			{
				return m_MaxValue;
			}
			set
			{
				this.m_MaxValue = value;
			}
		}
		
		/// <summary>
		/// Gets the displayed running minimum value.
		/// </summary>
		/// <value>
		/// The displayed running minimum value.
		/// </value>
		public string DisplayMinValue
		{
		  get
		  {
			if (this.m_Arg != null)
			{
			  return this.m_Arg.ValueDisplayRange.Min;
			}

			// Uses the default ToString of T, so the text carries no unit and no formatting from
			// the device.
			return this.MinValue.ToString();
		  }
		}

		/// <summary>
		/// Gets the displayed running maximum value.
		/// </summary>
		/// <value>
		/// The displayed running maximum value.
		/// </value>
		public string DisplayMaxValue
		{
		  get
		  {
			if (this.m_Arg != null)
			{
			  return this.m_Arg.ValueDisplayRange.Max;
			}
			
			// Same fallback as DisplayMinValue, using the default ToString of MaxValue.
			return this.MaxValue.ToString();
		  }
		}

		/// <summary>
		/// Gets the displayed current value.
		/// </summary>
		/// <value>
		/// The displayed value.
		/// </value>
		public string DisplayValue
		{
		  get
		  {
			if (this.m_Arg != null)
			{
			  return this.m_Arg.DisplayValue;
			}

			// Without an argument the display text is ValueString, not Value, so setting Value
			// alone does not change it.
			return this.ValueString; 
		  }
		}

		#endregion

	}
}
