/*
 * Describes a file by its name, type and hash, with an optional attached Document. Renaming the
 * file also moves Document.FilePath into the same directory under the new name. FullFilePath takes
 * its directory from RootModel.FilePath. The attached document is passed to child enumeration only
 * when it is a DataModelItem.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class FileModel : IdfModelItem
	{
		public const string FileNameProperty = "FileName";
		public const string FileTypeProperty = "FileType";
		public const string HashProperty = "Hash";

		string _fileName;
		IdfFileType _fileType;
		string _hash;

		public FileModel(string fileName)
			: base()
		{
			if (string.IsNullOrEmpty(fileName))
				throw new ArgumentException("fileName");
			_fileName = fileName;
		}

		public string FileName
		{
			get
			{
				return _fileName;
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException("value");

				// An unchanged name returns early, so no notification is sent and the document
				// path is left alone.
				if (_fileName == value)
					return;

				object oldValue = _fileName;
				
				_fileName = value;

				if (Document != null)
				{
					// The directory comes from the document's current path, or from the old file
					// name when that path is null. For example, a FilePath of dir/a.sdl renamed to
					// b.sdl becomes dir/b.sdl.
					string oldDir = Path.GetDirectoryName(Document.FilePath ?? (string)oldValue);
					Document.FilePath = Path.Combine(oldDir, value);
				}

				// The notification is sent last, after both the field and the document path have
				// been updated.
				NotifyPropertyChangedValues(FileNameProperty, oldValue, value);
			}
		}

		public IdfFileType FileType
		{
			get
			{
				return _fileType;
			}
			set
			{
				SetProperty(FileTypeProperty, ref _fileType, value);
			}
		}

		public string Hash
		{
			get
			{
				return _hash;
			}
			set
			{
				SetProperty(HashProperty, ref _hash, value);
			}
		}

		public IDocument Document
		{
			get;
			set;
		}

		/// <summary>
		/// Return Sdl as an absolute path
		/// </summary>
		public string FullFilePath
		{
			get
			{
				// The directory comes from the root model's file, not from Document, so the two
				// paths can differ.
				string directory = Path.GetDirectoryName(RootModel.FilePath);
				return Path.Combine(directory, FileName);
			}
		}

		protected override void OnGetChildItems(ICollection<DataModelItem> items)
		{
			base.OnGetChildItems(items);
			// A Document that is not a DataModelItem is left out of the child list.
			var item = Document as DataModelItem;
			if (item != null)
				items.Add(item);
		}
	}
}
