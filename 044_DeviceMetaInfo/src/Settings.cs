namespace DeviceMetaInfo
{
    /// <summary>
    /// Use Settings class to set the behavior for loading data.
    /// Should be called at the beginning of 'main' method.
    /// </summary>
	public static class Settings
	{
		/// <summary>
		/// Defaults: load by assembly name. The path is used only once path loading is enabled.
		/// </summary>
		static Settings()
		{
			Settings.PathToResourceAssembly = "DeviceMetaInfo.Resources.dll";
			// Changing these values after DeviceImageProvider is constructed does not change its
			// stored path.
			Settings.LoadResourceAssemblyViaPath = false;
		}

		/// <summary>
		/// Path of the resource assembly, used when it is loaded via explicit path.
		/// </summary>
		public static string PathToResourceAssembly { get; set; }
		/// <summary>
		/// TRUE --> load resource assembly via explicit path
		/// FALSE --> load resource assembly via project name
		/// </summary>
		public static bool LoadResourceAssemblyViaPath { get; set; }
    }
}
