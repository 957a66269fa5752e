/*
 * Defines chart data as a list of points plus the X axis minimum and maximum.
 */
using System.Collections.Generic; namespace CurrentOutputBasic.Service.Contract.ServiceModel.Chart {
public interface IChartConfiguration { List<IChartPoint> ChartPoints { get ; } double XAxisRangeMinimum  { get ; } double XAxisRangeMaximum  { get ; } } 
}
