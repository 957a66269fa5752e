/*
 * Turns a path into Recording objects for one device type and contract. ImportRecordings uses the
 * configured folder when the path is null, imports a whole folder when the path is a directory,
 * and otherwise treats it as one file. Every route ends in LoadRecording. LoadRecording opens the
 * recording's reader and then either loads everything or only reloads the reader and name. Load
 * failures are logged and produce null instead of an exception.
 */
using DeviceMetaInfo;
using HMI.RecordingLib.Recording;
using Level.ImportExport;
using LogLibrary;
using MeasurementValuesService.Contract;
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MeasurementValuesService
{
	internal class RecordingLoader : IRecordingLoader
	{
		public RecordingLoader(DeviceType deviceType, IMeasurementValuesServiceContract contract, string recordingsFolder, ILogger logger)
		{
			this.deviceType = deviceType;
			this.contract = contract;
			this.logger = logger;
			this.recordingsFolder = recordingsFolder;
		}

		public List<IRecording> ImportRecordings(string path)
		{
            // A null path falls back to the folder given at construction.
            if (path == null)
            {
                path = this.recordingsFolder;
            }
            if (Directory.Exists(path))
			{
				string folder = path;
				return this.ImportRecordingsFromFolder(folder);
			}
			// Any path that is not a directory, even a missing one, gives a one-item list whose
			// item is null when the file is absent or fails to load.
			string file = path;
			return new List<IRecording>
			{
				this.ImportRecordingFromFile(file)
			};
		}

		public IRecording ImportRecordingFromFile(string path)
		{
			FileInfo fileInfo = new FileInfo(path);
			// A missing file is only logged as a warning, and null is returned.
			if (!fileInfo.Exists)
			{
				this.logger.Warn("RecordingFile '" + fileInfo.FullName + "' does not exist", "RecordingLoader.cs", 66);
			}
			else
			{
				try
				{
					// Folder and file imports both load lightly; only a caller passing true to
					// LoadRecording gets LoadAll.
					return this.LoadRecording(fileInfo.FullName, false);
                }
                catch (Exception ex)
                {
                    this.logger.Error("Error loading recording from file '" + fileInfo.FullName + "'", ex, "RecordingLoader.cs", 61);
                }
			}
			return null;
		}

		/// <summary>
		/// Only "*.rec" files are read, newest write time first, so the list starts with the latest
		/// recording. A file that fails to load is skipped, so the others are still listed.
		/// </summary>
		public List<IRecording> ImportRecordingsFromFolder(string folder)
		{
			IOrderedEnumerable<FileInfo> source = from i in new DirectoryInfo(folder).GetFiles("*.rec")
			orderby i.LastWriteTime descending
			select i;
			List<FileInfo> files = source.ToList<FileInfo>();
			List<IRecording> recordings = new List<IRecording>();
			foreach (FileInfo fileInfo in files)
			{
				IRecording recording = this.LoadRecording(fileInfo.FullName, false);
				if (recording != null)
				{
					recordings.Add(recording);
				}
			}
			return recordings;
		}

		public IRecording LoadRecording(string path, bool loadAll = false)
		{
			Recording recording = new Recording(this.deviceType, null, path, this.contract, this.logger);
			try
			{
				// The reader has to be initialised from the recording's own file path before
				// either LoadAll or ReloadReaderAndName runs.
				recording.InitReader(recording.FilePath);
				if (loadAll)
				{
					recording.LoadAll();
				}
				else
				{
					recording.ReloadReaderAndName();
				}
			}
			catch (Exception ex)
			{
				this.logger.Error(string.Format("Error loading Recording ({0}): {1}", "", ex), null, "RecordingLoader.cs", 104);
				// Any failure while opening or loading yields null, and callers check for it.
				recording = null;
			}
			return recording;
		}

		private readonly DeviceType deviceType;

		private readonly IMeasurementValuesServiceContract contract;

		private string recordingsFolder;

		private readonly ILogger logger;
	}
}
