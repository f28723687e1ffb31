using System;
using System.IO;

namespace PelsaLio.InetSuite
{
	#region Public Classes

	/// <summary>
	/// Contains static file-related utilities
	/// </summary>
	public sealed class FileUtils
	{
		/// <summary>
		/// Characters NormalizeWin32Path replaces wherever they occur in the name.
		/// </summary>
		private static readonly string invalidChars = "\"*/:<>?\\|";
		/// <summary>
		/// Only the final character is checked against these, and at most one is stripped, so
		/// "name. " becomes "name." rather than "name".
		/// </summary>
		private static readonly string invalidLastChars = " .";

		#region Private methods

		private static string NormalizePath(string path)
		{
			// GetFullPath resolves relative parts against the current directory before trailing
			// separators are trimmed.
			return FileUtils.RemoveTrailingBackSlash(Path.GetFullPath(path));
		}

		#endregion // Private methods 

		private FileUtils()
		{
		}

		#region Static methods

		/// <summary>
		/// Appends a back slash to the specified path name if it was not appended before
		/// </summary>
		/// <param name="path">Path to append a backslash to</param>
		/// <returns>The resulting path</returns>
		public static string AddTrailingBackSlash(string path)
		{
			if (!StringUtils.IsEmpty(path) && (path[path.Length - 1] != '\\'))
			{
				return path + '\\';
			}
			return path;
		}

		/// <summary>
		/// Removes a back slash to the specified path name if it was appended before
		/// </summary>
		/// <param name="path">Path to remove a backslash from</param>
		/// <returns>The resulting path</returns>
		public static string RemoveTrailingBackSlash(string path)
		{
			if (Path.IsPathRooted(path) && Path.GetPathRoot(path).Equals(@"\"))
			{
				//leave, if it is a unix root
				return path;
			}
			// Trims every trailing separator of either kind, so "c:\a\\/" becomes "c:\a".
			string trimmed = path.TrimEnd(new char[] {Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar});
			if (Path.IsPathRooted(path) && trimmed.Length < Path.GetPathRoot(path).Length)
			{
				// a drive root such as "c:\" keeps its separator
				return Path.GetPathRoot(path);
			}
			return trimmed;
		}

		/// <summary>
		/// Removes a back slash of the begin the specified path name if it was appended before
		/// </summary>
		/// <param name="path">Path to remove a backslash from</param>
		/// <returns>The resulting path</returns>
		public static string RemoveLeadingBackSlash(string path)
		{
			if (!StringUtils.IsEmpty(path) && path[0] == '\\')
			{
				return path.Remove(0, 1);
			}
			return path;
		}

		/// <summary>
		/// Combines a base and relative paths
		/// </summary>
		/// <param name="basePath">Base path</param>
		/// <param name="relativePath">Relative path</param>
		/// <returns>The combined path</returns>
		public static string CombinePath(string basePath, string relativePath)
		{
			if (StringUtils.IsEmpty(basePath))
			{
				// An empty base stands for the current directory.
				basePath = ".\\";
			}

			if (StringUtils.IsEmpty(relativePath))
			{
				// With no relative part the base is returned unresolved, so an empty base yields
				// ".".
				return FileUtils.RemoveTrailingBackSlash(basePath);
			}

			// The following ensures that a root path
			// ("/", "\", "c:\") or a base path that does
			// not end with a back slash will not result
			// in a failure.
			basePath = Path.GetFullPath(basePath);
			return FileUtils.NormalizePath(Path.Combine(basePath, relativePath));
		}

		/// <summary>
		/// Replaces all prohibited filename characters with a given one
		/// </summary>
		/// <param name="path">Filename to normalize</param>
		/// <param name="replaceWith">Character to replace with</param>
		/// <returns>The normalized value</returns>
		public static string NormalizeWin32Path(string path, string replaceWith)
		{
			// replaceWith is appended as a string and may be empty or longer than one character,
			// so the result length can differ from the input length.
			string retVal = string.Empty;

			char ch;
			for (int i = 0; i < path.Length; i++)
			{
				ch = path[i];
				if (FileUtils.invalidChars.IndexOf(ch) > -1)
				{
					retVal += replaceWith;
				}
				else
				{
					retVal += ch;
				}
			}

			if (!StringUtils.IsEmpty(retVal))
			{
				if (FileUtils.invalidLastChars.IndexOf(retVal[retVal.Length - 1]) > -1)
				{
					retVal = retVal.Substring(0, retVal.Length - 1);
					// If the stripped character was the only one left, "_" keeps the name
					// non-empty. For example "." gives "_", and so does "?" replaced with ".".
					if (StringUtils.IsEmpty(retVal))
					{
						retVal = "_";
					}
				}
			}

			return retVal;
		}

		#endregion
	}

	#endregion // Public Classes
}
