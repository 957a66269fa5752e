/*
 * Exposes a short and a long comment text, both read-only.
 */
namespace ImportExport.Service.API
{
  public interface IExportCommentProvider
  {
    string ShortComment { get; }
    string LongComment { get; }
  }
}
