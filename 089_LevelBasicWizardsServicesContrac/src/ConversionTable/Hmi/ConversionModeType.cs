namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi
{
	/// <summary>
	/// Stand-in written from its callers: the modes of the conversion mode combo that
	/// ConversionModePageContract checks, numbered as the device's mode items (0 new, 1 edit,
	/// 2 delete, 3 check table).
	/// </summary>
	public enum ConversionModeType
	{
		Edit = 1,
		Delete = 2,
		CheckImportData = 3
	}
}
