#pragma warning disable 1591

namespace MIRETO.Android {
  public partial class Resource {
    
    public partial class Style {
      
      private Style() {
      }
    }
  }
}
#pragma warning restore 1591
