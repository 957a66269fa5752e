using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

#if ANDROID
using Android.App;
using Android.Content;
using Android.Net;

using Microsoft.Maui.Platform;
#endif

using HMI.Runtime.Mobile.Services;

using LogLibrary;

namespace OpticheckMobile.Services
{
    /// <summary>
    /// Finds image resources by name, preferring a themed variant and falling back to the unthemed
    /// one.
    /// </summary>
    public class ResourceResolverService : IResourceResolverService
    {
        /// <summary>
        /// Splits "context_[light|dark_]name.ext": the context is required, the theme is optional
        /// and the extension must have exactly three characters. "main_dark_logo.png" gives context
        /// "main", theme "dark", resource "logo.png".
        /// </summary>
        private const string ResourcePattern = @"(?>(?<context>[^_]+)_)(?>(?<theme>light|dark)_)?(?<resource>[^.]+\.[^.]{3})$";


        private readonly Regex resourceMatcher = new Regex(ResourcePattern,
            RegexOptions.Compiled | RegexOptions.IgnoreCase);

        private readonly IAppSettingsService settings;

        private readonly ILoggerService logger;

        public ResourceResolverService(IAppSettingsService settings, ILoggerService logger)
        {
            this.settings = settings ?? throw new ArgumentNullException(nameof(settings));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public async Task<Stream> GetResourceStream(string resourceName, Theme? theme)
        {
            resourceName = resourceName.ToLowerInvariant().Trim();

            string context;

            Match match = resourceMatcher.Match(resourceName);

            if (!match.Success || !match.Groups["resource"].Success)
            {
                logger.Log(LogLevel.WARN, $"Failed to match resource name {resourceName}");

                return Stream.Null;
            }

            context = match.Groups["context"].Success
                ? match.Groups["context"].Value
                : null;

            // The theme in the requested name is dropped; the theme argument or the app setting is
            // used in its place.
            resourceName = match.Groups["resource"].Value;

            Stream source = null;

            // First, we try to find a resource with the current theme.
            source = await GetResourceStream(BuildPartialResPath(resourceName, context, theme ?? settings.ApplicationTheme));

            if (source != null)
            {
                return source;
            }

            // Second, look for a resource without the current theme.
            source = await GetResourceStream(BuildPartialResPath(resourceName, context));

            if (source != null)
            {
                return source;
            }

            // Both lookups failed; Stream.Null lets callers read an empty stream instead of
            // handling null.
            logger.Log(LogLevel.WARN, $"Could not find resource {resourceName} within context {context}");

            // Otherwise, resource cannot be resolved. Fall back to empty stream reference.
            return Stream.Null;
        }

        private static string BuildPartialResPath(string resourceName, string context, 
            Theme? applicationTheme = null)
        {
            var builder = new StringBuilder(100);

            if (!string.IsNullOrEmpty(context))
            {
                builder.Append($"{context}_");
            }

            if (applicationTheme.HasValue)
            {
                // The enum name is lower-cased at the end, so Dark becomes "main_dark_logo.png".
                builder.Append($"{applicationTheme}_");
            }

            builder.Append($"{resourceName}");

            return builder.ToString().ToLowerInvariant();
        }

        private static async Task<Stream> GetResourceStream(string file, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A rooted path to an existing file is opened directly; anything else is treated as a
            // drawable name.
            if (Path.IsPathRooted(file) && File.Exists(file))
            {
                return File.OpenRead(file);
            }

#if ANDROID
            var context = Application.Context;

            var resources = context.Resources;

            int resId = context.GetDrawableId(file);

            // A resource id of 0 means no drawable with that name exists.
            if (resId > 0 )
            {
                var imageUri = new global::Android.Net.Uri.Builder()
                    .Scheme("android.resource")
                    .Authority(resources.GetResourcePackageName(resId))
                    .AppendPath(resources.GetResourceTypeName(resId))
                    .AppendPath(resources.GetResourceEntryName(resId))
                    .Build();

                var StreamToImageFile = context.ContentResolver.OpenInputStream(imageUri);

                if (StreamToImageFile != null)
                {
                    return StreamToImageFile;
                }
            }
#endif

            return null;
        }
    }
}
