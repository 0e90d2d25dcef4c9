/*
 * Packs and unpacks GUI resource bundles. CreateGuiZipFile zips the embedded resources under a
 * directory prefix, taken from the first loaded assembly that has any. GetArgMapFromZip hashes
 * such a zip and sorts its entries by suffix into XML/JSON, image and misc maps. It then parses
 * the XML/JSON map. OverrideMainXml replaces the main layout and reparses, keeping the raw and
 * parsed maps in step.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;
using System.Text.RegularExpressions;
using System.Text;
using System.Security.Cryptography;
using System.Globalization;

namespace Keysight.TelleTra.AppLibrary {
	//***************************************************************************
	public static class GuiXmlHelpers {
		internal static string FileSuffix(string fn) {
			// Returns the lower-case text after the last dot, so "res/a.B.PNG" gives "png"; a name
			// with no dot comes back whole and lower-cased.
			return fn.Substring(fn.LastIndexOf(".", StringComparison.Ordinal) + 1).ToLower(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Converts a set of raw XML and JSON files (serialized ArgMaps) to a set of parsed ArgMaps.
		/// </summary>
		/// <param name="xmlFiles">Set of files, key: file name, value: XML bytes.</param>
		/// <param name="isSuppressXmlException">Use true to store the parse error message for a malformed XML file instead of throwing.</param>
		/// <returns>Set of parsed files, key: file name, value: decoded ArgMap.</returns>
		//***************************************************************************
		public static ArgMap CreateParsedXmlFiles(ArgMap xmlFiles, bool isSuppressXmlException = false) {
			ArgMap parsedXmlFiles = new ArgMap();
			// Only json and xml keys are parsed; js, txt and html entries that share the raw map
			// are left out of the result.
			foreach (var ii in (IEnumerable<string>)xmlFiles.Keys) {
				string suffix = GuiXmlHelpers.FileSuffix(ii);
				switch (suffix) {
				case "json":
					using (var memoryStream = new MemoryStream((byte[])xmlFiles[ii])) {
						// The true argument lets the reader pick the encoding from a byte order
						// mark.
						using (var reader = new StreamReader(memoryStream, true)) {
							parsedXmlFiles[ii] = Json.DecodeToMap(reader.ReadToEnd());
						}
					}
					break;
				case "xml":
					using (var memoryStream = new MemoryStream((byte[])xmlFiles[ii])) {
						try {
							parsedXmlFiles[ii] = ArgMapXml.Decode(memoryStream, ii);
						} catch (System.Xml.XmlException e) {
							if (isSuppressXmlException) {
								// Only XmlException is caught; JSON decoding errors propagate
								// either way.
								parsedXmlFiles[ii] = new ArgMap().Put("parseError", e.Message);
							} else { throw; }
						}
					}
					break;
				default:
					break;
				}
			}
			return parsedXmlFiles;
		}

		//***************************************************************************
		public static byte[] CreateGuiZipFile(string resDir) {
			MemoryStream memStream = new MemoryStream();
			ZipStorer newZip = ZipStorer.Create(memStream, "");
			Regex baseFnRegex = new Regex(@"/([^/]+)$");
			// Slashes become dots to match embedded resource names, and ".res" is added unless the
			// path already ends in res; for example, "Gui/Main" becomes "Gui.Main.res".
			var prefix = resDir.Replace('/', '.'); if (!prefix.EndsWith("res")) { prefix += ".res"; }
			bool foundAny = false;
			bool foundMetadataJsonFile = false;
			foreach (var aa in AppDomain.CurrentDomain.GetAssemblies()) {
				if (aa.IsDynamic) { continue; }
				foreach (var ii in aa.GetManifestResourceNames()) {
					if (!ii.Contains(prefix)) { continue; }
					foundMetadataJsonFile |= ii.EndsWith(".metadata.json");
					int nameOffset = ii.IndexOf(prefix, StringComparison.Ordinal) + prefix.Length;
					string extension = ii.Substring(ii.LastIndexOf(".", StringComparison.Ordinal) + 1).ToLower(CultureInfo.InvariantCulture);
					// With prefix "Gui.res", the resource "App.Gui.res.layout.main.xml" gives
					// "res/layout/main/xml", and the regex then turns the last slash back into a
					// dot, giving "res/layout/main.xml".
					string entryName = "res" + ii.Substring(nameOffset).Replace('.', '/');
					entryName = baseFnRegex.Replace(entryName, ".$1");		// Fix the extension of the file name if needed.
					byte[] resBytes;
					using (var res = aa.GetManifestResourceStream(ii)) {
						resBytes = CommunicationUtilities.ReadAllBytes(res);
					}
					using (var memberStream = new MemoryStream(resBytes)) {
						ZipStorer.Compression method = ZipStorer.Compression.Deflate;
						// Extensions found in this text are stored uncompressed; all others are
						// deflated.
						if (".png.jpg.jpeg.gif.bmp".Contains(extension)) { method = ZipStorer.Compression.Store; }
						newZip.AddStream(method, entryName, memberStream, DateTime.Now, "");
					}
					foundAny = true;
				}
				// The search ends after the first assembly that added any resource, so later
				// assemblies with the same prefix are never read.
				if (foundAny) {
					if (!foundMetadataJsonFile) {
						// A bundle without its own metadata json gets a generated one that sets
						// this app's version code as the minimum viewer version; an empty or
						// missing code adds nothing.
						string myVersionCode = OS.Instance.PlatformProperties.GetString("appConfig|versionCode");
						if (!String.IsNullOrEmpty(myVersionCode)) {
							// Doubled braces are literal in string.Format, so a code of 42 yields
							// {"viewerRequirements": {"versionCode" : {"min": 42}}}.
							string metadataJsonText = string.Format("{{\"viewerRequirements\": {{\"versionCode\" : {{\"min\": {0}}}}}}}", myVersionCode);
							newZip.AddStream(ZipStorer.Compression.Deflate, "res/metadata.json", new MemoryStream(Encoding.UTF8.GetBytes(metadataJsonText)), DateTime.Now, "");
						}
					}
					break;
				}
			}
			newZip.Close();
			return memStream.ToArray();
		}

		//***************************************************************************
		public static ArgMap GetArgMapFromZip(byte[] defaultGuiBytes) {
			ArgMap outp = new ArgMap();
			byte[] hashBytes = MD5.Create().ComputeHash(defaultGuiBytes);
			outp["guiXML"] = defaultGuiBytes;
			outp["guiMd5"] = BitConverter.ToString(hashBytes).Replace("-", string.Empty).ToLower(CultureInfo.InvariantCulture); //effectively the md5 hash

			ArgMap rawXmlFiles = new ArgMap();
			ArgMap rawImgFiles = new ArgMap();
			ArgMap rawMiscFiles = new ArgMap();
			ZipStorer zip = ZipStorer.Open(new MemoryStream(defaultGuiBytes), FileAccess.Read);
			foreach (ZipStorer.ZipFileEntry ii in zip.ReadCentralDir()) {
				byte[] fileContent;
				using (MemoryStream memoryStream = new MemoryStream((int)ii.FileSize)) {
					zip.ExtractFile(ii, memoryStream);
					memoryStream.Seek(0, SeekOrigin.Begin);
					fileContent = memoryStream.ToArray();
				}
				InsertFileInMaps(ii.FilenameInZip, fileContent, rawXmlFiles, rawImgFiles, rawMiscFiles);
			}
			zip.Close();
			outp["guiXmlFiles"] = rawXmlFiles;
			// Errors are not suppressed here, so a malformed XML entry throws out of
			// GetArgMapFromZip.
			outp["guiXmlParsed"] = CreateParsedXmlFiles(rawXmlFiles);
			outp["guiImgFiles"] = rawImgFiles;
			outp["guiMiscFiles"] = rawMiscFiles;
			return outp;
		}

		//***************************************************************************
		public static void OverrideMainXml(ArgMap guiInfo, string mainXml) {
			var xmlFiles = guiInfo.GetArgMap("guiXmlFiles");
			// This expects guiInfo built by GetArgMapFromZip. The main layout entry is added or
			// replaced, and then the whole parsed map is rebuilt.
			xmlFiles["res/layout/main.xml"] = Encoding.UTF8.GetBytes(mainXml);
			guiInfo["guiXmlParsed"] = CreateParsedXmlFiles(xmlFiles);
		}

		private static void InsertFileInMaps(string fileName, byte[] fileContent, ArgMap xmlFiles, ArgMap imgFiles, ArgMap miscFiles) {
			string suffix = FileSuffix(fileName);
			switch (suffix) {
			case "xml":
			case "json":
				xmlFiles[fileName] = fileContent;
				break;
			case "png":
			case "jpg":
			case "jpeg":
			case "gif":
			case "bmp":
				imgFiles[fileName] = fileContent;
				break;
			case "js":
			case "txt":
			case "htm":
			case "html":
				// Text types go into both maps: raw bytes in the XML map, which the parser skips
				// by suffix, and decoded text in the misc map.
				xmlFiles[fileName] = fileContent;
				using (MemoryStream ms = new MemoryStream((byte[])xmlFiles[fileName])) {
					using (StreamReader rr = new StreamReader(ms, true)) {
						miscFiles[fileName] = rr.ReadToEnd();
					}
				}
				break;
			default:
				// Any other suffix, including a name with no dot, keeps its raw bytes in the misc
				// map.
				miscFiles[fileName] = fileContent;
				break;
			}
		}
	}
}
