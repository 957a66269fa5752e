/*
 * Turns an image resource into two strings computed once in the constructor: a base64 copy of its
 * bytes and an image subtype taken from the file extension. Both stay fixed after construction.
 */
using System;
using System.Linq;

namespace LevelBasicWizards.Services.QuickSetup.Report
{
    class ReportImage
    {
        public ReportImage(string fileName, LevelBasicWizardsServices.Contracts.QuickSetup.IResourceResolver resourceResolver)
        {

            ImageType = GetImageType(fileName);
            // If the resolver returns null, ImageStream is an empty string rather than null.
            ImageStream = StreamToImage(resourceResolver.GetImageStream(fileName));

        }

        public string ImageType { get; }
        public string ImageStream { get; }

        private string StreamToImage(System.IO.Stream input)
        {
            if (input != null)
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    byte[] buffer = new byte[4096];
                    int read;
                    // Copies in 4096-byte chunks from the stream's current position until Read
                    // returns 0.
                    while ((read = input.Read(buffer, 0, 4096)) > 0)
                    {
                        ms.Write(buffer, 0, read);
                    }
                    return System.Convert.ToBase64String(ms.ToArray());
                }
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Get image type from file ending
        /// </summary>
        private string GetImageType(string fileName)
        {
            string fileEnding = System.IO.Path.GetExtension(fileName);
            // The comparison ignores case, so "logo.PNG" gives "png". An unknown extension or none
            // gives an empty string.
            if (string.Compare(fileEnding, ".png", true) == 0)
                return ("png");
            else if (string.Compare(fileEnding, ".svg", true) == 0)
                return ("svg+xml");
            else
                return string.Empty;
        }
    }
}
