// Stand-in for the native zip component, which cannot be had here, nor COM. It is the connection
// point container for _IChilkatZip2Events, hands its connection point out as an unmanaged COM
// object as a native component does, and raises the events from real work on files, with
// System.IO.Compression doing the zip work.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using ChilkatZip2Lib;

namespace Stubs
{
	public sealed class ZipComponent : UCOMIConnectionPointContainer
	{
		const int S_OK = 0;
		const int E_NOTIMPL = unchecked((int)0x80004001);
		const int E_NOINTERFACE = unchecked((int)0x80004002);
		const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		static readonly Guid IUnknownIid = new Guid("00000000-0000-0000-C000-000000000046");

		delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr instance);
		delegate int CountMethod(IntPtr self);
		delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
		delegate int UnadviseMethod(IntPtr self, int cookie);
		delegate int NotImplementedMethod(IntPtr self, IntPtr result);
		delegate void Question(_IChilkatZip2Events sink, ref int answer);

		// Kept alive as long as the component, since the vtable points into them.
		readonly Delegate[] methods;
		readonly IntPtr connectionPoint;
		readonly SortedDictionary<int, _IChilkatZip2Events> sinks = new SortedDictionary<int, _IChilkatZip2Events>();
		readonly List<string> queue = new List<string>();
		int lastCookie;
		int references;

		public ZipComponent()
		{
			NotImplementedMethod notImplemented = (self, result) => E_NOTIMPL;
			// IUnknown, then UCOMIConnectionPoint: GetConnectionInterface, GetConnectionPointContainer,
			// Advise, Unadvise, EnumConnections.
			methods = new Delegate[]
			{
				(QueryInterfaceMethod)QueryInterface, (CountMethod)(self => ++references), (CountMethod)(self => --references),
				notImplemented, notImplemented, (AdviseMethod)Advise, (UnadviseMethod)Unadvise, notImplemented,
			};
			IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * methods.Length);
			for (int i = 0; i < methods.Length; i++)
			{
				Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
			}
			connectionPoint = Marshal.AllocHGlobal(IntPtr.Size);
			Marshal.WriteIntPtr(connectionPoint, vtable);
		}

		/// <summary>How many sinks are advised now.</summary>
		public int SinkCount
		{
			get { lock (sinks) return sinks.Count; }
		}

		public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
		{
			if (riid != typeof(_IChilkatZip2Events).GUID)
			{
				throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
			}
			ppCP = (UCOMIConnectionPoint)Marshal.GetObjectForIUnknown(connectionPoint);
		}

		public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		int QueryInterface(IntPtr self, ref Guid iid, out IntPtr instance)
		{
			bool known = iid == IUnknownIid || iid == typeof(UCOMIConnectionPoint).GUID;
			instance = known ? self : IntPtr.Zero;
			if (known)
			{
				references++;
			}
			return known ? S_OK : E_NOINTERFACE;
		}

		int Advise(IntPtr self, IntPtr sink, out int cookie)
		{
			lock (sinks)
			{
				cookie = ++lastCookie;
				sinks.Add(cookie, (_IChilkatZip2Events)Marshal.GetObjectForIUnknown(sink));
			}
			return S_OK;
		}

		int Unadvise(IntPtr self, int cookie)
		{
			lock (sinks)
			{
				return sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
			}
		}

		/// <summary>
		/// Queues files for WriteZip. Returns how many were queued: a file that a ToBeAdded handler
		/// excludes is not, and a FileAdded abort stops the adding.
		/// </summary>
		public int AddFiles(params string[] paths)
		{
			int queued = 0;
			Tell(sink => sink.AddFilesBegin());
			foreach (string path in paths)
			{
				int size = (int)new FileInfo(path).Length;
				if (Ask((_IChilkatZip2Events sink, ref int exclude) => sink.ToBeAdded(path, size, ref exclude)))
				{
					continue;
				}
				queue.Add(path);
				queued++;
				if (Ask((_IChilkatZip2Events sink, ref int abort) => sink.FileAdded(path, size, ref abort)))
				{
					break;
				}
			}
			Tell(sink => sink.AddFilesEnd());
			return queued;
		}

		/// <summary>
		/// Writes the queued files into a new zip. Returns 1 when written, 0 when a handler aborted,
		/// in which case no zip is left behind.
		/// </summary>
		public int WriteZip(string zipPath)
		{
			bool aborted = false;
			Tell(sink => sink.WriteZipBegin());
			using (FileStream file = new FileStream(zipPath, FileMode.Create, FileAccess.ReadWrite))
			using (ZipArchive zip = new ZipArchive(file, ZipArchiveMode.Create, true))
			{
				for (int i = 0; i < queue.Count && !aborted; i++)
				{
					string path = queue[i];
					int size = (int)new FileInfo(path).Length;
					if (!Ask((_IChilkatZip2Events sink, ref int exclude) => sink.ToBeZipped(path, size, ref exclude)))
					{
						long header = file.Position;
						zip.CreateEntryFromFile(path, Path.GetFileName(path));
						int compressedSize = CompressedSize(file, header);
						aborted = Ask((_IChilkatZip2Events sink, ref int abort) => sink.FileZipped(path, size, compressedSize, ref abort));
					}
					int percent = (i + 1) * 100 / queue.Count;
					aborted = aborted || Ask((_IChilkatZip2Events sink, ref int abort) => sink.WriteZipPercentDone(percent, ref abort));
				}
			}
			if (aborted)
			{
				File.Delete(zipPath);
			}
			Tell(sink => sink.WriteZipEnd());
			return aborted ? 0 : 1;
		}

		// Once an entry is closed, ZipArchive has filled in its local header, which holds the
		// compressed size at offset 18.
		static int CompressedSize(FileStream file, long header)
		{
			long end = file.Position;
			byte[] field = new byte[4];
			file.Position = header + 18;
			file.Read(field, 0, field.Length);
			file.Position = end;
			return BitConverter.ToInt32(field, 0);
		}

		/// <summary>
		/// Extracts a zip into dirPath. Returns how many files were written, or -1 when a handler
		/// aborted.
		/// </summary>
		public int Unzip(string zipPath, string dirPath)
		{
			int written = 0;
			bool aborted = false;
			Tell(sink => sink.UnzipBegin());
			Directory.CreateDirectory(dirPath);
			using (ZipArchive zip = ZipFile.OpenRead(zipPath))
			{
				for (int i = 0; i < zip.Entries.Count && !aborted; i++)
				{
					ZipArchiveEntry entry = zip.Entries[i];
					int compressedSize = (int)entry.CompressedLength, size = (int)entry.Length;
					if (!Ask((_IChilkatZip2Events sink, ref int exclude) => sink.ToBeUnzipped(entry.FullName, compressedSize, size, ref exclude)))
					{
						entry.ExtractToFile(Path.Combine(dirPath, entry.FullName), true);
						written++;
						aborted = Ask((_IChilkatZip2Events sink, ref int abort) => sink.FileUnzipped(entry.FullName, compressedSize, size, ref abort));
					}
					int percent = (i + 1) * 100 / zip.Entries.Count;
					aborted = aborted || Ask((_IChilkatZip2Events sink, ref int abort) => sink.UnzipPercentDone(percent, ref abort));
				}
			}
			Tell(sink => sink.UnzipEnd());
			return aborted ? -1 : written;
		}

		List<_IChilkatZip2Events> Sinks()
		{
			lock (sinks) return new List<_IChilkatZip2Events>(sinks.Values);
		}

		void Tell(Action<_IChilkatZip2Events> notify)
		{
			foreach (_IChilkatZip2Events sink in Sinks())
			{
				notify(sink);
			}
		}

		// Each sink's answer starts at 0; a nonzero answer from any of them counts.
		bool Ask(Question question)
		{
			bool yes = false;
			foreach (_IChilkatZip2Events sink in Sinks())
			{
				int answer = 0;
				question(sink, ref answer);
				yes |= answer != 0;
			}
			return yes;
		}
	}
}
