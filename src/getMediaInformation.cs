/*
 * Downloads a file from a path or URL into a new temp file to learn its size, and guesses its MIME
 * type from the extension's registry entry. The constructor does all the work, and callers read
 * the results through properties, checking success and error first.
 */
using System.IO;
using System.Net;
using Microsoft.Win32;
using System;

namespace Easy_Feed_Editor
{
	public class getMediaInformation
	{
		public enum mediaErrors
		{
			none = 0,
			unreachable = 1,
			notValid = 2,
			other = 3
		}
		#region properties
		string path;
		string internal_MimeType;
		public string MimeType
		{
			get
			{
				return this.internal_MimeType;
			}
		}

		long internal_FileSize;
		public long FileSize
		{
			get
			{
				return this.internal_FileSize;
			}
		}

		string internal_localTemp;
		public string localTemp
		{
			get
			{
				return this.internal_localTemp;
			}
		}

		bool internal_success = true;
		public bool success
		{
			get
			{
				return this.internal_success;
			}
		}

		mediaErrors internal_error;
		public mediaErrors error
		{
			get
			{
				return this.internal_error;
			}
		}
		#endregion

		public getMediaInformation(string pathOfFile)
		{
			path = pathOfFile;

			try
			{
				internal_localTemp = Path.GetTempFileName();
				using (WebClient w = new WebClient())
				{
					w.DownloadFile(path, localTemp);
				}

				internal_FileSize = new FileInfo(localTemp).Length;



			}
			catch (WebException)
			{
				// On any failure FileSize is -1 and success is false. The catch order picks the
				// error kind, and the general catch only gets what the first two miss.
				internal_FileSize = -1;
				internal_success = false;
				internal_error = mediaErrors.unreachable;

			}
			catch (UriFormatException)
			{
				internal_FileSize = -1;
				internal_success = false;
				internal_error = mediaErrors.notValid;
			}
			catch (Exception)
			{
				internal_FileSize = -1;
				internal_success = false;
				internal_error = mediaErrors.other;
			}
			if (success == true)
			{
				// Falls back to application/octet-stream when the extension has no registry key or
				// that key has no Content Type value.
				string contentType = "application/octet-stream";
				string ext = Path.GetExtension(path.ToLower());
				using (RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(ext))
				{
					if (registryKey != null && registryKey.GetValue("Content Type") != null)
						contentType = registryKey.GetValue("Content Type").ToString();
				}
				internal_MimeType = contentType;
			}
		}
	}
}
