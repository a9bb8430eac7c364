/*
 * Adapts the _IChilkatZip2Events callback interface to .NET delegates. The native side calls the
 * interface methods on a sink object, and each method passes its arguments to the matching public
 * delegate field when one is set, or returns at once when it is not. The fields start null in the
 * constructor and are assigned from outside, so a sink with nothing assigned answers every
 * callback with no effect. Callbacks that let the caller skip or stop work pass an int by
 * reference, which the handler fills through an out parameter.
 */
namespace ChilkatZip2Lib
{
#pragma warning disable 108

	/// <summary>
	/// ClassInterfaceType.None keeps COM from generating a class interface, so COM clients reach
	/// this object only through the interfaces it implements.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IChilkatZip2Events_SinkHelper : _IChilkatZip2Events
	{
		/// <summary>
		/// Each delegate field is public and may hold several combined handlers. For the handlers
		/// with out parameters, a multicast invocation leaves the value written by the last handler
		/// in the invocation list.
		/// </summary>
		public _IChilkatZip2Events_AddFilesBeginEventHandler m_AddFilesBeginDelegate;

		public _IChilkatZip2Events_ToBeUnzippedEventHandler m_ToBeUnzippedDelegate;

		public _IChilkatZip2Events_FileZippedEventHandler m_FileZippedDelegate;

		public _IChilkatZip2Events_ToBeZippedEventHandler m_ToBeZippedDelegate;

		public _IChilkatZip2Events_WriteZipEndEventHandler m_WriteZipEndDelegate;

		public _IChilkatZip2Events_WriteZipBeginEventHandler m_WriteZipBeginDelegate;

		public _IChilkatZip2Events_UnzipEndEventHandler m_UnzipEndDelegate;

		public _IChilkatZip2Events_UnzipBeginEventHandler m_UnzipBeginDelegate;

		public _IChilkatZip2Events_FileAddedEventHandler m_FileAddedDelegate;

		public _IChilkatZip2Events_ToBeAddedEventHandler m_ToBeAddedDelegate;

		public _IChilkatZip2Events_FileUnzippedEventHandler m_FileUnzippedDelegate;

		public _IChilkatZip2Events_AddFilesEndEventHandler m_AddFilesEndDelegate;

		public _IChilkatZip2Events_WriteZipPercentDoneEventHandler m_WriteZipPercentDoneDelegate;

		public _IChilkatZip2Events_UnzipPercentDoneEventHandler m_UnzipPercentDoneDelegate;

		/// <summary>
		/// Stored for code outside this class, which only sets it to zero.
		/// </summary>
		public int m_dwCookie;

		public void AddFilesBegin()
		{
			// The null check before each call turns an unsubscribed event into a no-op instead of
			// a NullReferenceException.
			if (m_AddFilesBeginDelegate != null)
			{
				m_AddFilesBeginDelegate();
			}
		}

		public void ToBeUnzipped(string FileName, int compressedSize, int uncompressedSize, ref int exclude)
		{
			if (m_ToBeUnzippedDelegate != null)
			{
				// With a handler, the out parameter forces it to assign exclude, so the native
				// caller sees the handler's answer. Without one, exclude goes back holding the
				// value the caller passed in.
				m_ToBeUnzippedDelegate(FileName, compressedSize, uncompressedSize, out exclude);
			}
		}

		public void FileZipped(string FileName, int fileSize, int compressedSize, ref int abort)
		{
			if (m_FileZippedDelegate != null)
			{
				m_FileZippedDelegate(FileName, fileSize, compressedSize, out abort);
			}
		}

		public void ToBeZipped(string FileName, int fileSize, ref int exclude)
		{
			if (m_ToBeZippedDelegate != null)
			{
				m_ToBeZippedDelegate(FileName, fileSize, out exclude);
			}
		}

		public void WriteZipEnd()
		{
			if (m_WriteZipEndDelegate != null)
			{
				m_WriteZipEndDelegate();
			}
		}

		public void WriteZipBegin()
		{
			if (m_WriteZipBeginDelegate != null)
			{
				m_WriteZipBeginDelegate();
			}
		}

		public void UnzipEnd()
		{
			if (m_UnzipEndDelegate != null)
			{
				m_UnzipEndDelegate();
			}
		}

		public void UnzipBegin()
		{
			if (m_UnzipBeginDelegate != null)
			{
				m_UnzipBeginDelegate();
			}
		}

		public void FileAdded(string FileName, int fileSize, ref int abort)
		{
			if (m_FileAddedDelegate != null)
			{
				m_FileAddedDelegate(FileName, fileSize, out abort);
			}
		}

		public void ToBeAdded(string FileName, int fileSize, ref int exclude)
		{
			if (m_ToBeAddedDelegate != null)
			{
				m_ToBeAddedDelegate(FileName, fileSize, out exclude);
			}
		}

		public void FileUnzipped(string FileName, int compressedSize, int uncompressedSize, ref int abort)
		{
			if (m_FileUnzippedDelegate != null)
			{
				m_FileUnzippedDelegate(FileName, compressedSize, uncompressedSize, out abort);
			}
		}

		public void AddFilesEnd()
		{
			if (m_AddFilesEndDelegate != null)
			{
				m_AddFilesEndDelegate();
			}
		}

		public void WriteZipPercentDone(int percentDone, ref int abort)
		{
			if (m_WriteZipPercentDoneDelegate != null)
			{
				// The same rule applies to percent callbacks. A handler must set abort; with no
				// handler, abort passes back unchanged.
				m_WriteZipPercentDoneDelegate(percentDone, out abort);
			}
		}

		public void UnzipPercentDone(int percentDone, ref int abort)
		{
			if (m_UnzipPercentDoneDelegate != null)
			{
				// This mirrors WriteZipPercentDone for extraction: percentDone goes to the
				// handler, and its abort value comes back through the ref parameter.
				m_UnzipPercentDoneDelegate(percentDone, out abort);
			}
		}

		/// <summary>
		/// Being internal, the sink can be constructed only by code in this assembly. It starts
		/// with the cookie at 0 and every delegate null, so no callback reaches user code until a
		/// field is assigned.
		/// </summary>
		internal _IChilkatZip2Events_SinkHelper()
		{
			m_dwCookie = 0;
			m_AddFilesBeginDelegate = null;
			m_ToBeUnzippedDelegate = null;
			m_FileZippedDelegate = null;
			m_ToBeZippedDelegate = null;
			m_WriteZipEndDelegate = null;
			m_WriteZipBeginDelegate = null;
			m_UnzipEndDelegate = null;
			m_UnzipBeginDelegate = null;
			m_FileAddedDelegate = null;
			m_ToBeAddedDelegate = null;
			m_FileUnzippedDelegate = null;
			m_AddFilesEndDelegate = null;
			m_WriteZipPercentDoneDelegate = null;
			m_UnzipPercentDoneDelegate = null;
		}
	}
#pragma warning restore 108
}
