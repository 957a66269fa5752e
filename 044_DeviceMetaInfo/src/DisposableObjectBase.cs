using System;

namespace DeviceMetaInfo
{
	/// <summary>
	/// Object implementing basic pattern for disposable object.
	/// </summary>
	public class DisposableObjectBase : IDisposable
	{
		/// <summary>
		/// Guards against repeated disposal so Dispose(bool) does its work only once.
		/// </summary>
		private bool disposed;

		#region IDisposable
		/// <summary>
		///Implemented method to clean up resources.
		/// </summary>
		public void Dispose()
		{
			// Dispose of unmanaged resources. 
			Dispose(true);

			// Suppress finalization. 
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///Overrideable method to clean up resources.
		/// </summary>
		/// <param name="disposing">Disposing flag.</param>
		protected virtual void Dispose(bool disposing)
		{
			// If you need thread safety, use a lock around these  
			// operations, as well as in your methods that use the resource. 
			if (disposed)
			{
				// Second and later calls do nothing.
				return;
            }
			// Note disposing of unmanaged resources has been done.
			disposed = true;
		}

		#endregion
	}
}
