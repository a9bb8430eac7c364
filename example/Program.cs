// Zips files with the component's stand-in, printing every event, unzips them, and lists what
// was unzipped in the string list.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using ChilkatZip2Lib;
using Stubs;

static class Program
{
	static int Main(string[] args)
	{
		// Needs a zip path, an output folder and at least one file to add; with fewer arguments it
		// prints the usage and exits with 1.
		if (args.Length < 3)
		{
			Console.WriteLine("usage: Example ZIP FOLDER FILE...");
			return 1;
		}
		string zipPath = args[0], folder = args[1];
		string[] files = new string[args.Length - 2];
		// Every argument after the first two is a file to add: for "out.zip dir a.txt b.txt",
		// files holds a.txt and b.txt.
		Array.Copy(args, 2, files, 0, files.Length);

		// The runtime's part: the provider named by the event interface, made with the component.
		ZipComponent component = new ZipComponent();
		// The provider type is read from the ComEventInterfaceAttribute on the event interface,
		// and the binding flags let CreateInstance also reach a constructor that is not public,
		// passing the component as its only argument.
		Type provider = ((ComEventInterfaceAttribute)typeof(_IChilkatZip2Events_Event)
			.GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0]).EventProvider;
		_IChilkatZip2Events_Event events = (_IChilkatZip2Events_Event)Activator.CreateInstance(provider,
			BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { component }, null);

		// Kept in a variable so that the very same delegate can be removed once the run is over; a
		// new lambda with the same body would not match it.
		_IChilkatZip2Events_AddFilesBeginEventHandler addFilesBegin = () => Console.WriteLine("AddFilesBegin");
		events.AddFilesBegin += addFilesBegin;
		events.ToBeAdded += (string name, int size, out int exclude) =>
		{
			// The answer goes back through the out parameter, and the component skips a file when
			// any handler answers nonzero, so empty files are neither queued nor counted in
			// AddFiles' result.
			exclude = size == 0 ? 1 : 0;
			Console.WriteLine("ToBeAdded {0} {1} bytes{2}", name, size, exclude != 0 ? ": excluded, it is empty" : "");
		};
		// These handlers always answer 0, so apart from empty files every file is added, zipped
		// and unzipped.
		events.FileAdded += (string name, int size, out int abort) => { abort = 0; Console.WriteLine("FileAdded {0} {1} bytes", name, size); };
		events.AddFilesEnd += () => Console.WriteLine("AddFilesEnd");
		events.WriteZipBegin += () => Console.WriteLine("WriteZipBegin");
		events.ToBeZipped += (string name, int size, out int exclude) => { exclude = 0; Console.WriteLine("ToBeZipped {0} {1} bytes", name, size); };
		events.FileZipped += (string name, int size, int compressedSize, out int abort) =>
		{
			abort = 0;
			Console.WriteLine("FileZipped {0} {1} bytes, {2} compressed", name, size, compressedSize);
		};
		events.WriteZipPercentDone += (int percent, out int abort) => { abort = 0; Console.WriteLine("WriteZipPercentDone {0}%", percent); };
		events.WriteZipEnd += () => Console.WriteLine("WriteZipEnd");
		events.UnzipBegin += () => Console.WriteLine("UnzipBegin");
		events.ToBeUnzipped += (string name, int compressedSize, int size, out int exclude) =>
		{
			exclude = 0;
			Console.WriteLine("ToBeUnzipped {0} {1} compressed, {2} bytes", name, compressedSize, size);
		};
		events.FileUnzipped += (string name, int compressedSize, int size, out int abort) =>
		{
			abort = 0;
			Console.WriteLine("FileUnzipped {0} {1} compressed, {2} bytes", name, compressedSize, size);
		};
		events.UnzipPercentDone += (int percent, out int abort) => { abort = 0; Console.WriteLine("UnzipPercentDone {0}%", percent); };
		events.UnzipEnd += () => Console.WriteLine("UnzipEnd");

		// The calls depend on this order: WriteZip writes only what AddFiles queued, and Unzip
		// reads the zip that WriteZip wrote.
		Console.WriteLine("AddFiles returned {0}", component.AddFiles(files));
		Console.WriteLine("WriteZip returned {0}", component.WriteZip(zipPath));
		Console.WriteLine("Unzip returned {0}", component.Unzip(zipPath, folder));
		// Disposing the provider then unadvises the handlers still subscribed, as the tests check.
		events.AddFilesBegin -= addFilesBegin;
		((IDisposable)events).Dispose();

		ICkStringArray names = new StringArray();
		// With Unique set, Append skips a name the list already holds.
		names.Unique = 1;
		// Lists every file in the folder, including any that were there before the unzip.
		foreach (string file in Directory.GetFiles(folder))
		{
			names.Append(Path.GetFileName(file));
		}
		// Sort(1) is ascending; the stub compares ordinally, so uppercase names come before
		// lowercase ones.
		names.Sort(1);
		Console.WriteLine("Unzipped:");
		for (int i = 0; i < names.Count; i++)
		{
			Console.WriteLine("  " + names.GetString(i));
		}
		// For out.zip the list goes to out.txt beside it, one name per line.
		string listPath = Path.ChangeExtension(zipPath, ".txt");
		// SaveToFile returns 1 when written and 0 on failure; the exit code stays 0 either way.
		Console.WriteLine("SaveToFile {0} returned {1}", listPath, names.SaveToFile(listPath));
		return 0;
	}
}
