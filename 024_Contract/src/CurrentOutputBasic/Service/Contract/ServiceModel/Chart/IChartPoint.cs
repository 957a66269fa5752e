/*
 * Defines a chart point as a read-only pair of X and Y values.
 */
namespace CurrentOutputBasic.Service.Contract.ServiceModel.Chart {
public interface IChartPoint { double X { get ; }  double Y { get ; } }  }
