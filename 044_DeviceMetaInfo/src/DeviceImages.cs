using System.IO;

namespace DeviceMetaInfo
{
    /// <summary>
    /// Images of device.
    /// </summary>
    public class DeviceImages : DisposableObjectBase
    {
		/// <summary>
		/// Kept separate from the base class flag so this class releases its streams only once.
		/// </summary>
		private bool disposed;
		/// <summary>
		/// Initializes a new instance of the <see cref="DeviceImages"/> class.
		/// </summary>
		/// <param name="icon">The icon.</param>
		/// <param name="smallImage">The small image.</param>
		/// <param name="bigImage">The big image.</param>
		public DeviceImages(Stream icon, Stream smallImage, Stream bigImage)
        {
            this.Icon = icon;
            this.SmallImage = smallImage;
            this.BigImage = bigImage;
        }

		/// <summary>
        /// Icon stream.
        /// </summary>
		public Stream Icon { get; }

        /// <summary>
        /// Small image stream.
        /// </summary>
        public Stream SmallImage { get; }

        /// <summary>
        /// Big image stream.
        /// </summary>
        public Stream BigImage { get; }

		#region IDisposable
		/// <summary>
		///Overridden method clean up resources.
		/// </summary>
		/// <param name="disposing">false if called from finalizer.</param>
		protected override void Dispose(bool disposing)
		{
			// If you need thread safety, use a lock around these  
			// operations, as well as in your methods that use the resource. 
			if (!disposed)
			{
				// Streams are released only on an explicit Dispose, never from a finalizer path.
				if (disposing)
				{
					// Dispose all managed resources. 
					if (this.Icon != null)
					{
						this.Icon.Dispose();
					}
					if (this.SmallImage != null)
					{
						this.SmallImage.Dispose();
					}
					if (this.BigImage != null)
					{
						this.BigImage.Dispose();
					}
				}
			}

			// Note disposing has been done.
			disposed = true;
			// The base call must run so the base disposed state is also set.
			base.Dispose(disposing);
		}
		#endregion
	}
}
