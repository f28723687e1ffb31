using System;
using System.IO;

namespace PelsaLio.InetSuite.Debug
{
	/// <summary>
	/// The abstract class for writing diagnostics messages
	/// </summary>
	public abstract class LogWriter
	{
		/// <summary>
		/// Writes the given message
		/// </summary>
		/// <param name="message"></param>
		public abstract void Write(string message);

		/// <summary>
		/// Writes specified data
		/// </summary>
		/// <param name="data"></param>
		/// <param name="length"></param>
		public abstract void Write(byte[] data, int length);
	}


	/// <summary>
	/// Writes diagnostics messages to a file
	/// </summary>
	public class FileLogWriter : LogWriter
	{
		private string fileName;

        /// <summary>
        /// Creates new appropriate instance of the FileLogWriter class
        /// </summary>
        /// <param name="fileName"></param>
        public FileLogWriter(string fileName) 
		{
			this.fileName = fileName;
		}

		/// <summary>
		/// Writes the given message to a file
		/// </summary>
		/// <param name="message"></param>
		public override void Write(string message) 
		{
			// lock(this) serializes writes through one instance. The file is reopened on every
			// call, so no handle is held between messages, and FileShare.Read lets others read the
			// log meanwhile.
			lock(this)
			{
				using (Stream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read))
				{
					// OpenOrCreate does not truncate the file, so seeking to the end makes every
					// write an append.
					fs.Seek(0, SeekOrigin.End);
					// GetBytes emits no byte order mark, so the file gets plain UTF-8 text.
					byte[] data = System.Text.Encoding.UTF8.GetBytes(message);
					fs.Write(data, 0, data.Length);
				}
			}

		}

		/// <summary>
		/// Writes specified data to a file
		/// </summary>
		/// <param name="data"></param>
		/// <param name="length"></param>
		public override void Write(byte[] data, int length) 
		{
			lock(this)
			{

				using (Stream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read))
				{
					fs.Seek(0, SeekOrigin.End);
					// The length is capped at the array size. For example, length 10 with a 4-byte
					// array writes 4 bytes.
					fs.Write(data, 0, (length <= data.Length) ? length : data.Length);
				}
			}
		}
	}

	/// <summary>
	/// Provides methods for writing diagnostics messages
	/// </summary>
	public sealed class Logger
	{
		/// <summary>
		/// The private constructor prevents instances; every member is static.
		/// </summary>
		private Logger(){}

        private static LogWriter writer;
        
        private static void Write(string message)
		{
			// Going through Writer creates the default file writer on first use.
			Writer.Write(message);
		}

		/// <summary>
		/// Writes the given message
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="message"></param>
		[System.Diagnostics.Conditional("LOGGER")]
		public static void Write(object instance, string message)
		{
		}

	    /// <summary>
	    /// Writes the given message
	    /// </summary>
	    /// <param name="instance"></param>
	    /// <param name="message"></param>
	    /// <param name="args"></param>
	    [System.Diagnostics.Conditional("LOGGER")]
		public static void Write(object instance, string message, params object[] args)
		{
		}

		/// <summary>
		/// Writes the given message
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="direction"></param>
		/// <param name="message"></param>
		[System.Diagnostics.Conditional("LOGGER")]
		public static void Write(object instance, LogEntryDirection direction, string message)
		{
		}

		/// <summary>
		/// Writes the given exception
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="direction"></param>
		/// <param name="message"></param>
		/// <param name="e"></param>
		[System.Diagnostics.Conditional("LOGGER")]
		public static void Write(object instance, LogEntryDirection direction, string message, Exception e)
		{
			// Calls to the Conditional("LOGGER") methods are dropped from callers compiled without
			// LOGGER. Here the direction value indexes this array, so only 0 to 2 are valid; for
			// example, 1 logs "<".
			string[] direct = new string[] { ">", "<", "=" };

			// The stamp is day-month-year, then hour-minute-second-millisecond. The invariant
			// culture keeps the format the same on every machine.
			string s = DateTime.Now.ToString("dd-MM-yyyy:HH-mm-ss-fff", 
				System.Globalization.CultureInfo.InvariantCulture) + " ";

			if (instance == null)
			{
				// A null instance is logged as "0" instead of a type name.
				s += "0 ";
			}
			else
			{
				s += instance.GetType().Name + " ";
			}
			s += direct[(int)direction] + " ";

			// If there is an exception, its type name and message follow the text.
			string ex = (e != null) ? " " + e.GetType().Name + ": " + e.Message : " ";
			Write(s + message + ex + "\r\n");
		}

		/// <summary>
		/// Reads the specified data from a stream
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="message"></param>
		/// <param name="data"></param>
		/// <param name="position"></param>
		[System.Diagnostics.Conditional("LOGGER")]
		public static void Write(object instance, string message, Stream data, long position)
		{
			if (data != null)
			{
				
				// The caller's Position is restored in finally, so this call leaves the stream
				// where it was.
				long p = data.Position;
				try
				{
					byte[] buffer = new byte[data.Length];
					data.Position = position;
					data.Read(buffer, 0, buffer.Length);
				}
				finally
				{
					data.Position = p;
				}
			}

		}

		/// <summary>
		/// Writes the specified data to a file
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="message"></param>
		/// <param name="data"></param>
		/// <param name="length"></param>
		[System.Diagnostics.Conditional("LOGGER")]
		public static void Write(object instance, string message, byte[] data, int length)
		{
            // Data is written only when length is between 1 and data.Length.
            if (data != null && data.Length > 0 && length > 0 && length <= data.Length)
            {
                Writer.Write(data, length);
                // Two CRLF pairs separate one data block from the next.
                Writer.Write(new byte[] { 0x0d, 0x0a, 0x0d, 0x0a }, 4);
            }
        }

        /// <summary>
		/// Gets an instance of the class that will write diagnostic messages
		/// </summary>
		public static LogWriter Writer 
		{
			get
			{
				// The default writer is created lazily. Its relative file name resolves against
				// the process's current directory.
				lock(typeof(Logger))
				{
					if(writer == null)
						writer = new FileLogWriter("pelsalio.log");
				}
				return writer;
			}
			set
			{
				lock(typeof(Logger))
				{
					// Setting null makes the next get create the default file writer again.
					writer = value;
				}
			}
		}
	}
}
