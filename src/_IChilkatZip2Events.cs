/*
 * Declares a dispatch-only callback interface with progress, per-file and begin/end notifications
 * for adding, zipping and unzipping, along with delegate types that mirror each of its methods for
 * managed handlers. Progress methods take an int percentage. Per-file methods take a name and one
 * or two int sizes, and the begin/end methods take nothing. Every method with a trailing int flag,
 * named abort or exclude, declares it ref on the interface. The matching delegates declare it out
 * instead, so a handler has to assign that flag on every path before it returns, or it will not
 * compile.
 */
#pragma warning disable 1591

namespace ChilkatZip2Lib
{
    using System.Runtime.InteropServices;
    
    
    // ComVisible(false) keeps these delegate types out of what the assembly exposes to COM, so
    // only managed subscribers use them. The parameter order matches the interface method of the
    // same name.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_UnzipPercentDoneEventHandler([System.Runtime.InteropServices.InAttribute()] int percentDone, out int abort);
#pragma warning restore 0067
    
    // Has the same shape as the unzip progress delegate. Only the method it mirrors tells writing
    // progress apart from unzip progress.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_WriteZipPercentDoneEventHandler([System.Runtime.InteropServices.InAttribute()] int percentDone, out int abort);
#pragma warning restore 0067
    
    // Takes no parameters and returns nothing, so a handler can only observe the notification and
    // cannot send a flag back.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_AddFilesEndEventHandler();
#pragma warning restore 0067
    
    // The order here is name, then compressed size, then uncompressed size. FileZipped instead
    // puts fileSize before compressedSize, so handlers must not assume one fixed order for the two
    // sizes.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_FileUnzippedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int compressedSize, [System.Runtime.InteropServices.InAttribute()] int uncompressedSize, out int abort);
#pragma warning restore 0067
    
    // The last slot is named exclude rather than abort, and it is out, so the handler must choose
    // a value for every file it sees.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_ToBeAddedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int fileSize, out int exclude);
#pragma warning restore 0067
    
    // Carries a single size, unlike FileUnzipped and FileZipped, which carry two.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_FileAddedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int fileSize, out int abort);
#pragma warning restore 0067
    
    // Takes no parameters, like the other begin and end delegates.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_UnzipBeginEventHandler();
#pragma warning restore 0067
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_UnzipEndEventHandler();
#pragma warning restore 0067
    
    // Takes no parameters, like the other begin and end delegates.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_WriteZipBeginEventHandler();
#pragma warning restore 0067
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_WriteZipEndEventHandler();
#pragma warning restore 0067
    
    // Has the same shape as ToBeAdded: a name, one int size and an out exclude flag.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_ToBeZippedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int fileSize, out int exclude);
#pragma warning restore 0067
    
    // The order is fileSize and then compressedSize, the reverse of FileUnzipped's pair.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_FileZippedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int fileSize, [System.Runtime.InteropServices.InAttribute()] int compressedSize, out int abort);
#pragma warning restore 0067
    
    // The order is compressedSize and then uncompressedSize, the same as FileUnzipped, followed by
    // an out exclude flag.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_ToBeUnzippedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int compressedSize, [System.Runtime.InteropServices.InAttribute()] int uncompressedSize, out int exclude);
#pragma warning restore 0067
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
#pragma warning disable 0067
    public delegate void _IChilkatZip2Events_AddFilesBeginEventHandler();
#pragma warning restore 0067
    
    /// <summary>
    /// InterfaceIsIDispatch means this interface has no early-bound vtable. Each call is an
    /// IDispatch Invoke keyed by DispId, so the numbers, not the names or the order of declaration,
    /// must match what the event source invokes. Renumbering would deliver a notification to the
    /// wrong method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6D37DED8-1944-4E32-93FD-B9610E0AD8E3")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IChilkatZip2Events
    {
        
        /// <summary>
        /// Progress is given as a percentage, so a handler sees values such as 25, 50 and 100 as
        /// the job advances; abort is passed by reference, so a sink with no handler hands the
        /// caller's value back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnzipPercentDone(
            [System.Runtime.InteropServices.InAttribute()] int percentDone, 
            ref int abort);
        
        /// <summary>
        /// Has the same parameters as UnzipPercentDone under its own DispId, so a sink can tell
        /// writing progress from unzip progress only by which method is invoked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteZipPercentDone(
            [System.Runtime.InteropServices.InAttribute()] int percentDone, 
            ref int abort);
        
        /// <summary>
        /// Takes no arguments, so the sink cannot return anything to the caller from this
        /// notification.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFilesEnd();
        
        /// <summary>
        /// Both sizes are 32-bit ints, so a size above 2,147,483,647 cannot be carried in these
        /// parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FileUnzipped(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string FileName, 
            [System.Runtime.InteropServices.InAttribute()] int compressedSize, 
            [System.Runtime.InteropServices.InAttribute()] int uncompressedSize, 
            ref int abort);
        
        /// <summary>
        /// Because exclude is ref, the sink can read the caller's starting value and overwrite it,
        /// and the caller sees whatever value remains after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ToBeAdded(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string FileName, 
            [System.Runtime.InteropServices.InAttribute()] int fileSize, 
            ref int exclude);
        
        /// <summary>
        /// Takes a single size, unlike FileUnzipped and FileZipped, and ends with abort instead of
        /// exclude.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FileAdded(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string FileName, 
            [System.Runtime.InteropServices.InAttribute()] int fileSize, 
            ref int abort);
        
        /// <summary>
        /// UnzipBegin and UnzipEnd take no arguments. They are told apart only by their DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnzipBegin();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnzipEnd();
        
        /// <summary>
        /// WriteZipBegin and WriteZipEnd take no arguments. They are told apart only by their
        /// DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteZipBegin();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteZipEnd();
        
        /// <summary>
        /// Has the same parameter layout as ToBeAdded, and it is kept distinct only by its DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ToBeZipped(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string FileName, 
            [System.Runtime.InteropServices.InAttribute()] int fileSize, 
            ref int exclude);
        
        /// <summary>
        /// fileSize comes before compressedSize here, the reverse of FileUnzipped's pair of sizes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FileZipped(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string FileName, 
            [System.Runtime.InteropServices.InAttribute()] int fileSize, 
            [System.Runtime.InteropServices.InAttribute()] int compressedSize, 
            ref int abort);
        
        /// <summary>
        /// The order is compressedSize and then uncompressedSize, and the method ends with a ref
        /// exclude flag rather than abort.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ToBeUnzipped(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string FileName, 
            [System.Runtime.InteropServices.InAttribute()] int compressedSize, 
            [System.Runtime.InteropServices.InAttribute()] int uncompressedSize, 
            ref int exclude);
        
        /// <summary>
        /// Takes no arguments and is paired by name with AddFilesEnd.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFilesBegin();
    }
}

#pragma warning restore 1591
