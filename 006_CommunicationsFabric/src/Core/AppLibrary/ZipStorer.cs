using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Keysight.TelleTra.AppLibrary
{
	/// <summary>Reads and writes zip archives (the GUI files of a plug-in), over System.IO.Compression.</summary>
	public sealed class ZipStorer
	{
		public enum Compression : ushort
		{
			Store = 0,
			Deflate = 8
		}

		/// <summary>One file of the archive.</summary>
		public class ZipFileEntry
		{
			public string FilenameInZip;
			public long FileSize;
			internal ZipArchiveEntry Entry;
		}

		private readonly ZipArchive _archive;

		private ZipStorer(ZipArchive archive)
		{
			_archive = archive;
		}

		/// <summary>Starts a new archive in the stream (left open at Close).</summary>
		public static ZipStorer Create(Stream stream, string comment)
		{
			ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Create, true);
			if (!string.IsNullOrEmpty(comment)) {
				archive.Comment = comment;
			}
			return new ZipStorer(archive);
		}

		/// <summary>Opens an archive held in the stream, for reading.</summary>
		public static ZipStorer Open(Stream stream, FileAccess access)
		{
			return new ZipStorer(new ZipArchive(stream, ZipArchiveMode.Read, true));
		}

		public void AddStream(Compression method, string filenameInZip, Stream source, DateTime modTime, string comment)
		{
			ZipArchiveEntry entry = _archive.CreateEntry(filenameInZip.Replace('\\', '/'),
				method == Compression.Store ? CompressionLevel.NoCompression : CompressionLevel.Optimal);
			entry.LastWriteTime = modTime;
			if (!string.IsNullOrEmpty(comment)) {
				entry.Comment = comment;
			}
			using (Stream target = entry.Open()) {
				source.CopyTo(target);
			}
		}

		public List<ZipFileEntry> ReadCentralDir()
		{
			List<ZipFileEntry> result = new List<ZipFileEntry>();
			foreach (ZipArchiveEntry e in _archive.Entries) {
				if (e.FullName.EndsWith("/", StringComparison.Ordinal)) {
					continue; // a folder
				}
				result.Add(new ZipFileEntry { FilenameInZip = e.FullName, FileSize = e.Length, Entry = e });
			}
			return result;
		}

		public bool ExtractFile(ZipFileEntry entry, Stream target)
		{
			ZipArchiveEntry e = entry.Entry ?? _archive.GetEntry(entry.FilenameInZip);
			if (e == null) {
				return false;
			}
			using (Stream source = e.Open()) {
				source.CopyTo(target);
			}
			return true;
		}

		/// <summary>Finishes the archive (writes its directory when creating).</summary>
		public void Close()
		{
			_archive.Dispose();
		}
	}
}
