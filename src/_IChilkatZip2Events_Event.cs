/*
 * Exposes the fourteen callbacks of _IChilkatZip2Events as .NET events. Callers subscribe with +=
 * and -= instead of implementing the interface themselves. The provider named in ComEventInterface
 * does the connection-point work behind each subscription, and ComVisible(false) keeps this
 * interface itself out of COM.
 */
#pragma warning disable 1591

namespace ChilkatZip2Lib
{
    /// <summary>
    /// The events of _IChilkatZip2Events as .NET events. The runtime reads ComEventInterface and
    /// hands each subscription to the named provider, which advises one sink per handler.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IChilkatZip2Events), typeof(_IChilkatZip2Events_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IChilkatZip2Events_Event
    {
        event _IChilkatZip2Events_UnzipPercentDoneEventHandler UnzipPercentDone;
        event _IChilkatZip2Events_WriteZipPercentDoneEventHandler WriteZipPercentDone;
        event _IChilkatZip2Events_AddFilesEndEventHandler AddFilesEnd;
        event _IChilkatZip2Events_FileUnzippedEventHandler FileUnzipped;
        /// <summary>
        /// ToBeAdded, FileAdded, ToBeZipped, FileZipped, ToBeUnzipped, FileUnzipped and both
        /// PercentDone events take an out int answer, and the component treats a nonzero answer
        /// from any handler as exclude or abort.
        /// </summary>
        event _IChilkatZip2Events_ToBeAddedEventHandler ToBeAdded;
        event _IChilkatZip2Events_FileAddedEventHandler FileAdded;
        event _IChilkatZip2Events_UnzipBeginEventHandler UnzipBegin;
        event _IChilkatZip2Events_UnzipEndEventHandler UnzipEnd;
        event _IChilkatZip2Events_WriteZipBeginEventHandler WriteZipBegin;
        event _IChilkatZip2Events_WriteZipEndEventHandler WriteZipEnd;
        event _IChilkatZip2Events_ToBeZippedEventHandler ToBeZipped;
        event _IChilkatZip2Events_FileZippedEventHandler FileZipped;
        event _IChilkatZip2Events_ToBeUnzippedEventHandler ToBeUnzipped;
        event _IChilkatZip2Events_AddFilesBeginEventHandler AddFilesBegin;
    }
}

#pragma warning restore 1591
