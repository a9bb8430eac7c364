/*
 * Declares a managed view of a COM string-list object, so .NET code can call it through the
 * runtime's interop layer. None of the members has a body. ComImport together with InternalCall
 * sends every call to the underlying COM object, and whatever state the list keeps lives in that
 * object. Strings cross the boundary as BSTRs, which the marshaler converts on each call. The
 * set-style members take another instance of this same interface, so two lists can be combined
 * without first copying their contents into managed arrays.
 */
#pragma warning disable 1591

namespace ChilkatZip2Lib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface id the runtime uses when casting a COM object to this type, so it
    /// must match the id the object exposes, or the cast throws InvalidCastException. Because the
    /// interface is dual, early-bound calls go through the vtable, whose slots follow the order of
    /// the members here. Late-bound calls go through IDispatch by DispId. Reordering or renumbering
    /// members therefore breaks callers on one path or the other.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("4340DF8E-D7A3-4675-BE74-80077B2B3E81")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICkStringArray
    {
        
        /// <summary>
        /// Only a getter is declared, so managed code can read the count but not assign it. The
        /// property and its accessor carry the same DispId because IDispatch names a property by
        /// one id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Because the parameter is in-only BStr, the marshaler builds a BSTR copy of the managed
        /// string for the call and frees it afterward, and nothing flows back. A null managed
        /// string arrives as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Append(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string str);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// PreserveSig is not set, so the declared int is the COM method's out-value, and a failing
        /// HRESULT is thrown as an exception instead of being returned. Every int-returning member
        /// here follows this rule.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Contains(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string str);
        
        /// <summary>
        /// Takes the string to match rather than a position, unlike RemoveAt, which takes an index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string str);
        
        /// <summary>
        /// The index is passed by value as a plain int. The returned BSTR becomes an ordinary
        /// managed string, and the marshaler releases the native copy, so the result keeps no link
        /// to the list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetString(
            [System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Takes no arguments. Its result is marshaled like GetString's, as a freshly converted
        /// managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Serialize();
        
        /// <summary>
        /// Takes one BStr string, the same marshaled type that Serialize returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AppendSerialized(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string encodedStr);
        
        /// <summary>
        /// Unique, Trim and Crlf are read-write int settings kept by the COM object. No range is
        /// enforced on this side, so any int is handed to the object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int Unique
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's value is marshaled in only. Reading the property back returns whatever
            // the object stored, not the managed value that was assigned.
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int Trim
        {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int Crlf
        {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Shares Append's in-only BStr parameter, so a null or empty managed string reaches the
        /// object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Prepend(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string str);
        
        /// <summary>
        /// Both arguments travel by value, with the string first and the start position second. The
        /// int result is the method's out-value, as with Contains.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Find(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string str, 
            [System.Runtime.InteropServices.InAttribute()] int beginIndex);
        
        /// <summary>
        /// The argument order is the index and then the string. Swapping them would misroute
        /// early-bound calls and dispatch arguments alike.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertAt(
            [System.Runtime.InteropServices.InAttribute()] int index, 
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string str);
        
        /// <summary>
        /// Takes only a position as an int, in contrast to Remove, which takes the string itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAt(
            [System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Takes no arguments and returns a converted managed string, like GetString. Unlike Pop,
        /// its name does not say that it changes the list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string LastString();
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Pop();
        
        /// <summary>
        /// The path string is handed over unchanged, so the COM object resolves any relative path,
        /// not .NET. The int result follows the same out-value rule as Contains.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LoadFromFile(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SaveToFile(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            string FileName);
        
        /// <summary>
        /// The direction is passed as an int, not a bool, so callers pass whatever int value the
        /// object expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Sort(
            [System.Runtime.InteropServices.InAttribute()] int ascending);
        
        /// <summary>
        /// UnmanagedType.Interface passes the argument as an ICkStringArray interface pointer. A
        /// runtime-callable wrapper hands over its underlying COM pointer, so the other list is
        /// used in place rather than copied through managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Union(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            ICkStringArray array);
        
        /// <summary>
        /// Takes its argument exactly as Union does, as an ICkStringArray interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Intersect(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            ICkStringArray array);
        
        /// <summary>
        /// Takes its argument exactly as Union does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Subtract(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            ICkStringArray array);
    }
}

#pragma warning restore 1591
