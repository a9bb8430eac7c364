/*
 * Drives ZipComponent through the runtime's event provider, as the example does, and checks what
 * comes back. The tests cover the order and arguments of the events, that handler answers reach
 * the component, that unsubscribing removes sinks, and that disposing the provider unadvises them.
 * Each test gets its own temporary folder, component and provider. Dispose releases the provider
 * before deleting the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using ChilkatZip2Lib;
using Stubs;
using Xunit;

public class EventTests : IDisposable
{
	/// <summary>
	/// A random name per test instance; xUnit builds a new instance for each test, so tests never
	/// share files.
	/// </summary>
	readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	readonly ZipComponent component = new ZipComponent();
	readonly _IChilkatZip2Events_Event events;

	public EventTests()
	{
		Directory.CreateDirectory(folder);
		// The runtime's part: the provider named by the event interface, made with the component.
		ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(_IChilkatZip2Events_Event)
			.GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
		events = (_IChilkatZip2Events_Event)Activator.CreateInstance(attribute.EventProvider,
			BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { component }, null);
	}

	// Under Mono a provider left advised must not reach the finalizer thread: Mono may finalize
	// the connection point's wrapper first, and the provider's Unadvise on it then aborts.
	public void Dispose()
	{
		((IDisposable)events).Dispose();
		Directory.Delete(folder, true);
	}

	/// <summary>
	/// Writes the text into the test folder and returns the full path, which is also the name that
	/// the add and zip handlers receive.
	/// </summary>
	string File(string name, string text)
	{
		string path = Path.Combine(folder, name);
		System.IO.File.WriteAllText(path, text);
		return path;
	}

	[Fact]
	public void HandlersReceiveEveryEventAndTheirAnswersGoBack()
	{
		// 5000 repeated characters compress to well under 5000 bytes; the 7-byte file exists only
		// to be excluded.
		string kept = File("kept.txt", new string('k', 5000)), skipped = File("skipped.txt", "skip me");
		List<string> seen = new List<string>();
		int zippedCompressedSize = 0, unzippedCompressedSize = 0;
		events.AddFilesBegin += () => seen.Add("AddFilesBegin");
		// Excluding skipped.txt by its path means AddFiles queues and returns 1, and skipped.txt
		// never reaches WriteZip or Unzip.
		events.ToBeAdded += (string name, int size, out int exclude) => { seen.Add("ToBeAdded " + Path.GetFileName(name) + " " + size); exclude = name == skipped ? 1 : 0; };
		events.FileAdded += (string name, int size, out int abort) => { seen.Add("FileAdded " + Path.GetFileName(name) + " " + size); abort = 0; };
		events.AddFilesEnd += () => seen.Add("AddFilesEnd");
		events.WriteZipBegin += () => seen.Add("WriteZipBegin");
		events.ToBeZipped += (string name, int size, out int exclude) => { seen.Add("ToBeZipped " + Path.GetFileName(name) + " " + size); exclude = 0; };
		events.FileZipped += (string name, int size, int compressedSize, out int abort) => { seen.Add("FileZipped " + Path.GetFileName(name) + " " + size); zippedCompressedSize = compressedSize; abort = 0; };
		events.WriteZipPercentDone += (int percent, out int abort) => { seen.Add("WriteZipPercentDone " + percent); abort = 0; };
		events.WriteZipEnd += () => seen.Add("WriteZipEnd");
		events.UnzipBegin += () => seen.Add("UnzipBegin");
		// Unzip events carry entry names, which WriteZip made from bare file names, so no
		// Path.GetFileName is needed here.
		events.ToBeUnzipped += (string name, int compressedSize, int size, out int exclude) => { seen.Add("ToBeUnzipped " + name + " " + size); exclude = 0; };
		events.FileUnzipped += (string name, int compressedSize, int size, out int abort) => { seen.Add("FileUnzipped " + name + " " + size); unzippedCompressedSize = compressedSize; abort = 0; };
		events.UnzipPercentDone += (int percent, out int abort) => { seen.Add("UnzipPercentDone " + percent); abort = 0; };
		events.UnzipEnd += () => seen.Add("UnzipEnd");

		string zip = Path.Combine(folder, "out.zip"), unzipped = Path.Combine(folder, "unzipped");
		Assert.Equal(1, component.AddFiles(kept, skipped));
		Assert.Equal(1, component.WriteZip(zip));
		Assert.Equal(1, component.Unzip(zip, unzipped));

		// With one queued file the percent is (0 + 1) * 100 / 1 = 100, so each phase reports a
		// single PercentDone.
		Assert.Equal(new[]
		{
			"AddFilesBegin", "ToBeAdded kept.txt 5000", "FileAdded kept.txt 5000", "ToBeAdded skipped.txt 7", "AddFilesEnd",
			"WriteZipBegin", "ToBeZipped kept.txt 5000", "FileZipped kept.txt 5000", "WriteZipPercentDone 100", "WriteZipEnd",
			"UnzipBegin", "ToBeUnzipped kept.txt 5000", "FileUnzipped kept.txt 5000", "UnzipPercentDone 100", "UnzipEnd",
		}, seen);
		// The size that WriteZip reads back from the local header must agree with the
		// CompressedLength the archive reports on unzip.
		Assert.InRange(zippedCompressedSize, 1, 4999);
		Assert.Equal(zippedCompressedSize, unzippedCompressedSize);
		Assert.Equal(new[] { Path.Combine(unzipped, "kept.txt") }, Directory.GetFiles(unzipped));
		Assert.Equal(new string('k', 5000), System.IO.File.ReadAllText(Path.Combine(unzipped, "kept.txt")));
	}

	[Fact]
	public void AnAbortFromFileZippedStopsTheWrite()
	{
		// Two files are queued, so the write stops on the first FileZipped abort rather than
		// running out of files.
		component.AddFiles(File("a.txt", "a"), File("b.txt", "b"));
		int zipped = 0;
		events.FileZipped += (string name, int size, int compressedSize, out int abort) => { zipped++; abort = 1; };

		// An aborted write returns 0 and deletes the partial zip.
		Assert.Equal(0, component.WriteZip(Path.Combine(folder, "out.zip")));
		Assert.Equal(1, zipped);
	}

	[Fact]
	public void UnsubscribedHandlersStopAndTheLastOneLeavesNoSink()
	{
		string file = File("a.txt", "a");
		int begins = 0, ends = 0;
		_IChilkatZip2Events_AddFilesBeginEventHandler begin = () => begins++;
		_IChilkatZip2Events_AddFilesEndEventHandler end = () => ends++;
		events.AddFilesBegin += begin;
		events.AddFilesEnd += end;
		// This new lambda is a different delegate from begin, so removing it changes nothing and
		// both sinks stay advised.
		events.AddFilesBegin -= () => begins++;
		Assert.Equal(2, component.SinkCount);

		// Only the end handler's sink remains, so AddFiles now counts an end but no begin.
		events.AddFilesBegin -= begin;
		component.AddFiles(file);
		Assert.Equal(0, begins);
		Assert.Equal(1, ends);

		events.AddFilesEnd -= end;
		Assert.Equal(0, component.SinkCount);
		// Subscribing again advises a fresh sink, which the second AddFiles reaches.
		events.AddFilesBegin += begin;
		component.AddFiles(file);
		Assert.Equal(1, begins);
		Assert.Equal(1, ends);
	}

	[Fact]
	public void DisposeUnadvisesEverySubscription()
	{
		int begins = 0;
		events.AddFilesBegin += () => begins++;
		events.UnzipBegin += () => begins++;

		((IDisposable)events).Dispose();
		// Raised after Dispose, AddFilesBegin reaches no handler because no sink is left.
		component.AddFiles(File("a.txt", "a"));
		Assert.Equal(0, component.SinkCount);
		Assert.Equal(0, begins);
	}
}
