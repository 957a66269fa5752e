/*
 * Manages report files in one folder: builds names from the serial number and current time, lists,
 * reads, saves and deletes files, and wraps entries as unselected FileViewModel items.
 */
using DeviceReport.UI.Mobile.ViewModels.Items;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace DeviceReport.UI.Mobile;
internal class FileManager
{
    private readonly string reportsPath;
    private readonly string serialNumber;

    public FileManager(string reportsPath, string serialNumber)
    {
        this.reportsPath = reportsPath;
        this.serialNumber = serialNumber;
    }

    public FileViewModel GetFile(string filePath)
    {
        var info = new FileInfo(filePath);
        return new FileViewModel { Name = info.Name, Path = info.FullName, IsSelected = false };
    }

    public string CreateFileName(string extension)
    {
        // Strips one leading dot, so ".csv" and "csv" give the same name.
        if(extension.StartsWith('.'))
        {
            extension = extension[1..];
        }

        // Date and time parts are not zero-padded, so day 1 of month 12 and day 11 of month 2 both
        // give "112".
        string datetime = $"{DateTime.Now.Day}{DateTime.Now.Month}{DateTime.Now.Year}T{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}";
        return $"{serialNumber}_{datetime}.{extension}";
	}

    public string CreateFilePath(string fileName)
    {
        return Path.Combine(reportsPath, fileName);
    }

    public IEnumerable<FileViewModel> GetFiles()
    {
        // A missing folder yields an empty list rather than an exception.
        if (!Directory.Exists(reportsPath))
            return Enumerable.Empty<FileViewModel>();

        var directory = new DirectoryInfo(reportsPath);
        // Lists only top-level files, and the view models are built lazily when the result is
        // enumerated.
        return directory.GetFiles().Select(f => new FileViewModel 
        { 
            Name = f.Name,
            Path = f.FullName,
            IsSelected = false
        });
    }

    public string GetContent(string filePath)
    {
        return File.ReadAllText(filePath);
    }

    public async Task SaveFile(Stream data, string filePath)
    {
		var info = new FileInfo(filePath);
		if (!Directory.Exists(info.Directory.FullName))
		{
			Directory.CreateDirectory(info.Directory.FullName);
		}

		// overwrite if exists already
		if (File.Exists(filePath))
        {
            File.Delete(filePath);
        }        

		// Rewinds so the whole stream is copied even after earlier reads, which needs a seekable
		// stream.
		data.Position = 0;
		using FileStream stream = File.Create(filePath);
		await data.CopyToAsync(stream);
	}

    public void RemoveFile(string filePath)
    {
        // A path that does not exist is ignored.
        if (!File.Exists(filePath))
            return;

        File.Delete(filePath);
    }
}
