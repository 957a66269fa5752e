using System;


namespace BlackBoxTestsPlugin.Business.Interfaces
{
  /// <summary>
  /// Manages user interface thread operations
  /// </summary>
  public interface IUIThread
  {
    /// <summary>
    /// Invokes a function with no arguments and returns the callback result
    /// The callback is invoked inside of a thread managed by the user interface
    /// </summary>
    T Invoke<T>(Func<T> callback);
  }
}
