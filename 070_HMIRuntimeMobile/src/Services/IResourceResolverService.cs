/*
 * Opens a named resource stream, optionally for a given theme; the theme defaults to null.
 */
namespace HMI.Runtime.Mobile.Services;

public interface IResourceResolverService
{
    Task<Stream> GetResourceStream(string resourceName, Theme? theme = null);
}
