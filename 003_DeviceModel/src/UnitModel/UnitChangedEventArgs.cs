/*
 * Carries the unit that became current to event handlers; it is set once in the constructor and
 * cannot be changed afterwards.
 */
using System;

namespace DeviceModel.UnitModel
{
	public class UnitChangedEventArgs : EventArgs
	{
		public UnitChangedEventArgs(IUnitInfo newUnitInfo)
		{
			this.NewUnitInfo = newUnitInfo;
		}

		public IUnitInfo NewUnitInfo
		{
			get
			{
				return this.newUnitInfo;
			}
			private set
			{
				this.newUnitInfo = value;
			}
		}

		private IUnitInfo newUnitInfo;
	}
}
