/*
 * Maps a bound boolean to a MAUI stack orientation. True gives Horizontal, while false, null or
 * any non-bool value gives Vertical.
 */
using System.Globalization;

namespace MIRETO.ControlDesign.Converters
{
   class BoolToHorizontalStackOrientation : Microsoft.Maui.Controls.IValueConverter
   {
      #region IValueConverter

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         bool bValue;

         if (value != null && value is bool)
         {
            bValue = (bool)value;

         }
         else
         {
            // Falling back to Vertical, instead of throwing, keeps a binding with a missing or
            // wrongly typed source from failing.
            return Microsoft.Maui.Controls.StackOrientation.Vertical;
         }

         if (bValue)
         {
            return Microsoft.Maui.Controls.StackOrientation.Horizontal;
         }

         return Microsoft.Maui.Controls.StackOrientation.Vertical;
      }

      public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }


      #endregion
   }
}
