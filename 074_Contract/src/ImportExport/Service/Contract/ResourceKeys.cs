namespace ImportExport.Service.Contract
{
  /// <summary>
  /// Stand-in for the lost resource key table: the keys of the import/export wizard page titles.
  /// </summary>
  internal static class ResourceKeys
  {
    public const string ActionSelectionTitle = nameof(ActionSelectionTitle);

    public const string PathSelectionTitle = nameof(PathSelectionTitle);

    public const string CommentSectionTitle = nameof(CommentSectionTitle);

    public const string SummaryTitle = nameof(SummaryTitle);
  }
}
