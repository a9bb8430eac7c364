using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
using System.Threading;
namespace ChilkatZip2Lib 
{
	/// <summary>
	/// Exposes the component's notifications as .NET events. Every subscription gets its own sink
	/// helper and its own Advise cookie, so one handler maps to exactly one native connection. All
	/// add and remove calls share one lock so the helper list and the connection point change
	/// together.
	/// </summary>
	[ComVisible(false)]
	internal sealed class _IChilkatZip2Events_EventProvider : global::ChilkatZip2Lib._IChilkatZip2Events_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor. It is the only source for finding the connection point
		/// again after the last handler has been removed.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per live subscription. It is null before the first add and after
		/// the last remove, exactly when m_ConnectionPoint is null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A non-null value means a subscription cycle is active. Every add_ method tests this
		/// field to decide whether Init must run first.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the event connection point and starts an empty helper list. It runs only under
		/// the lock, from an add_ method, when no cycle is active.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint connectionPoint = null;
			// Identifies the event interface whose connection point is requested. Advise on the
			// returned point only succeeds for a sink that supports this interface.
			Guid eventInterfaceGuid = typeof(_IChilkatZip2Events).GUID;
			// A failing HRESULT is thrown as an exception here. In that case neither field is
			// assigned, so m_ConnectionPoint stays null and the next add_ call runs Init again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceGuid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// Each cycle starts with a new list. Helpers from an earlier cycle were unadvised
			// before the list was dropped.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object does not expose a connection point
		/// container. No connection is opened until the first handler is added.
		/// </summary>
		public _IChilkatZip2Events_EventProvider(System.Object container) 
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}

		/// <summary>
		/// Subscribes one handler to WriteZipBegin, opening the connection point first if this is
		/// the first subscription.
		/// </summary>
		public void add_WriteZipBegin(global::ChilkatZip2Lib._IChilkatZip2Events_WriteZipBeginEventHandler newDelegate)
		{
			// Taking the same lock as every remove_ method keeps the null check, Init and the list
			// add atomic with respect to removal.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				// If Advise throws, the helper never reaches the list, so the list only ever holds
				// helpers that have a valid cookie to Unadvise.
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				// Each helper carries only one delegate. Remove methods rely on this to identify a
				// subscription by the non-null field for their event.
				helper.m_WriteZipBeginDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes the first helper whose WriteZipBegin delegate equals the given one. If
		/// nothing matches, the call does nothing.
		/// </summary>
		public void remove_WriteZipBegin(global::ChilkatZip2Lib._IChilkatZip2Events_WriteZipBeginEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				// Callers must subscribe before removing. With no active cycle the list is null,
				// so in release builds, where the assert is gone, Count throws
				// NullReferenceException.
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				// This is the count before removal. A value of 1 therefore means the list is empty
				// once this helper is removed.
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					// Helpers created for other events leave this field null and are skipped.
					if (temp.m_WriteZipBeginDelegate != null)
					{
						// Delegate equality compares target and method. If the same handler was
						// added twice, each call removes only one subscription, the earliest in
						// the list.
						if (temp.m_WriteZipBeginDelegate.Equals (eventSink))
						{
							// The helper leaves the list before Unadvise, so an exception from
							// Unadvise cannot leave a stale entry behind.
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								// Clearing both fields ends the cycle. The next add_ call sees
								// null and runs Init again.
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// Leaving right after RemoveAt means the shifted indexes and the stale
							// helperSize are never used again.
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern as add_WriteZipBegin, with the handler kept in
		/// m_WriteZipEndDelegate.
		/// </summary>
		public void add_WriteZipEnd(global::ChilkatZip2Lib._IChilkatZip2Events_WriteZipEndEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_WriteZipEndDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules as remove_WriteZipBegin, matching on m_WriteZipEndDelegate.
		/// </summary>
		public void remove_WriteZipEnd(global::ChilkatZip2Lib._IChilkatZip2Events_WriteZipEndEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_WriteZipEndDelegate != null)
					{
						if (temp.m_WriteZipEndDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_WriteZipPercentDoneDelegate.
		/// </summary>
		public void add_WriteZipPercentDone(global::ChilkatZip2Lib._IChilkatZip2Events_WriteZipPercentDoneEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_WriteZipPercentDoneDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_WriteZipPercentDoneDelegate.
		/// </summary>
		public void remove_WriteZipPercentDone(global::ChilkatZip2Lib._IChilkatZip2Events_WriteZipPercentDoneEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_WriteZipPercentDoneDelegate != null)
					{
						if (temp.m_WriteZipPercentDoneDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_UnzipBeginDelegate.
		/// </summary>
		public void add_UnzipBegin(global::ChilkatZip2Lib._IChilkatZip2Events_UnzipBeginEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_UnzipBeginDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_UnzipBeginDelegate.
		/// </summary>
		public void remove_UnzipBegin(global::ChilkatZip2Lib._IChilkatZip2Events_UnzipBeginEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_UnzipBeginDelegate != null)
					{
						if (temp.m_UnzipBeginDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_UnzipEndDelegate.
		/// </summary>
		public void add_UnzipEnd(global::ChilkatZip2Lib._IChilkatZip2Events_UnzipEndEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_UnzipEndDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_UnzipEndDelegate.
		/// </summary>
		public void remove_UnzipEnd(global::ChilkatZip2Lib._IChilkatZip2Events_UnzipEndEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_UnzipEndDelegate != null)
					{
						if (temp.m_UnzipEndDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_UnzipPercentDoneDelegate.
		/// </summary>
		public void add_UnzipPercentDone(global::ChilkatZip2Lib._IChilkatZip2Events_UnzipPercentDoneEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_UnzipPercentDoneDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_UnzipPercentDoneDelegate.
		/// </summary>
		public void remove_UnzipPercentDone(global::ChilkatZip2Lib._IChilkatZip2Events_UnzipPercentDoneEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_UnzipPercentDoneDelegate != null)
					{
						if (temp.m_UnzipPercentDoneDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_ToBeAddedDelegate.
		/// </summary>
		public void add_ToBeAdded(global::ChilkatZip2Lib._IChilkatZip2Events_ToBeAddedEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_ToBeAddedDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_ToBeAddedDelegate.
		/// </summary>
		public void remove_ToBeAdded(global::ChilkatZip2Lib._IChilkatZip2Events_ToBeAddedEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_ToBeAddedDelegate != null)
					{
						if (temp.m_ToBeAddedDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_FileAddedDelegate.
		/// </summary>
		public void add_FileAdded(global::ChilkatZip2Lib._IChilkatZip2Events_FileAddedEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_FileAddedDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_FileAddedDelegate.
		/// </summary>
		public void remove_FileAdded(global::ChilkatZip2Lib._IChilkatZip2Events_FileAddedEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_FileAddedDelegate != null)
					{
						if (temp.m_FileAddedDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_AddFilesBeginDelegate.
		/// </summary>
		public void add_AddFilesBegin(global::ChilkatZip2Lib._IChilkatZip2Events_AddFilesBeginEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_AddFilesBeginDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_AddFilesBeginDelegate.
		/// </summary>
		public void remove_AddFilesBegin(global::ChilkatZip2Lib._IChilkatZip2Events_AddFilesBeginEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_AddFilesBeginDelegate != null)
					{
						if (temp.m_AddFilesBeginDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_AddFilesEndDelegate.
		/// </summary>
		public void add_AddFilesEnd(global::ChilkatZip2Lib._IChilkatZip2Events_AddFilesEndEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_AddFilesEndDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_AddFilesEndDelegate.
		/// </summary>
		public void remove_AddFilesEnd(global::ChilkatZip2Lib._IChilkatZip2Events_AddFilesEndEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_AddFilesEndDelegate != null)
					{
						if (temp.m_AddFilesEndDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_ToBeUnzippedDelegate.
		/// </summary>
		public void add_ToBeUnzipped(global::ChilkatZip2Lib._IChilkatZip2Events_ToBeUnzippedEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_ToBeUnzippedDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_ToBeUnzippedDelegate.
		/// </summary>
		public void remove_ToBeUnzipped(global::ChilkatZip2Lib._IChilkatZip2Events_ToBeUnzippedEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_ToBeUnzippedDelegate != null)
					{
						if (temp.m_ToBeUnzippedDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_FileUnzippedDelegate.
		/// </summary>
		public void add_FileUnzipped(global::ChilkatZip2Lib._IChilkatZip2Events_FileUnzippedEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_FileUnzippedDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_FileUnzippedDelegate.
		/// </summary>
		public void remove_FileUnzipped(global::ChilkatZip2Lib._IChilkatZip2Events_FileUnzippedEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_FileUnzippedDelegate != null)
					{
						if (temp.m_FileUnzippedDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_ToBeZippedDelegate.
		/// </summary>
		public void add_ToBeZipped(global::ChilkatZip2Lib._IChilkatZip2Events_ToBeZippedEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_ToBeZippedDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_ToBeZippedDelegate.
		/// </summary>
		public void remove_ToBeZipped(global::ChilkatZip2Lib._IChilkatZip2Events_ToBeZippedEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_ToBeZippedDelegate != null)
					{
						if (temp.m_ToBeZippedDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern, with the handler kept in m_FileZippedDelegate.
		/// </summary>
		public void add_FileZipped(global::ChilkatZip2Lib._IChilkatZip2Events_FileZippedEventHandler newDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChilkatZip2Events_SinkHelper helper = new _IChilkatZip2Events_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_FileZippedDelegate = newDelegate;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same unsubscribe rules, matching on m_FileZippedDelegate.
		/// </summary>
		public void remove_FileZipped(global::ChilkatZip2Lib._IChilkatZip2Events_FileZippedEventHandler eventSink)
		{
			Monitor.Enter(this);
			try
			{
				Debug.Assert(this.m_ConnectionPoint != null, "How did the event get wired up without the container creating the connection point?");					// We need to know the position ourselves, because IConnectionPoint::Unadvise takes a cookie.						
				int helperSize = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < helperSize; i++)
				{
					_IChilkatZip2Events_SinkHelper temp = (_IChilkatZip2Events_SinkHelper)this.m_aEventSinkHelpers[i];
					if (temp.m_FileZippedDelegate != null)
					{
						if (temp.m_FileZippedDelegate.Equals (eventSink))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(temp.m_dwCookie);							
							// If we have no event units left, we should clean up 
							// our ConnectionPoint area. The next time the user calls add_ we'll 
							// start the cycle again.
							if(helperSize == 1)
							{
								// Release the connection point for COM cleanup
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				} 
			}
			finally
			{
				Monitor.Exit(this);
			}
		}


		// C# lets only an event implement an interface event, so each one hands its handler to
		// the add_ and remove_ methods above.
		event _IChilkatZip2Events_UnzipPercentDoneEventHandler _IChilkatZip2Events_Event.UnzipPercentDone { add { add_UnzipPercentDone(value); } remove { remove_UnzipPercentDone(value); } }
		event _IChilkatZip2Events_WriteZipPercentDoneEventHandler _IChilkatZip2Events_Event.WriteZipPercentDone { add { add_WriteZipPercentDone(value); } remove { remove_WriteZipPercentDone(value); } }
		event _IChilkatZip2Events_AddFilesEndEventHandler _IChilkatZip2Events_Event.AddFilesEnd { add { add_AddFilesEnd(value); } remove { remove_AddFilesEnd(value); } }
		event _IChilkatZip2Events_FileUnzippedEventHandler _IChilkatZip2Events_Event.FileUnzipped { add { add_FileUnzipped(value); } remove { remove_FileUnzipped(value); } }
		event _IChilkatZip2Events_ToBeAddedEventHandler _IChilkatZip2Events_Event.ToBeAdded { add { add_ToBeAdded(value); } remove { remove_ToBeAdded(value); } }
		event _IChilkatZip2Events_FileAddedEventHandler _IChilkatZip2Events_Event.FileAdded { add { add_FileAdded(value); } remove { remove_FileAdded(value); } }
		event _IChilkatZip2Events_UnzipBeginEventHandler _IChilkatZip2Events_Event.UnzipBegin { add { add_UnzipBegin(value); } remove { remove_UnzipBegin(value); } }
		event _IChilkatZip2Events_UnzipEndEventHandler _IChilkatZip2Events_Event.UnzipEnd { add { add_UnzipEnd(value); } remove { remove_UnzipEnd(value); } }
		event _IChilkatZip2Events_WriteZipBeginEventHandler _IChilkatZip2Events_Event.WriteZipBegin { add { add_WriteZipBegin(value); } remove { remove_WriteZipBegin(value); } }
		event _IChilkatZip2Events_WriteZipEndEventHandler _IChilkatZip2Events_Event.WriteZipEnd { add { add_WriteZipEnd(value); } remove { remove_WriteZipEnd(value); } }
		event _IChilkatZip2Events_ToBeZippedEventHandler _IChilkatZip2Events_Event.ToBeZipped { add { add_ToBeZipped(value); } remove { remove_ToBeZipped(value); } }
		event _IChilkatZip2Events_FileZippedEventHandler _IChilkatZip2Events_Event.FileZipped { add { add_FileZipped(value); } remove { remove_FileZipped(value); } }
		event _IChilkatZip2Events_ToBeUnzippedEventHandler _IChilkatZip2Events_Event.ToBeUnzipped { add { add_ToBeUnzipped(value); } remove { remove_ToBeUnzipped(value); } }
		event _IChilkatZip2Events_AddFilesBeginEventHandler _IChilkatZip2Events_Event.AddFilesBegin { add { add_AddFilesBegin(value); } remove { remove_AddFilesBegin(value); } }

		/// <summary>
		/// Unadvises every live subscription and releases the connection point, as the last
		/// remove_ call does; Dispose runs it through reflection.
		/// </summary>
		~_IChilkatZip2Events_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_IChilkatZip2Events_SinkHelper helper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Runs the finalizer path through reflection, then stops the runtime from finalizing this
		/// object a second time.
		/// </summary>
		public void Dispose()
		{
			typeof(System.Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// Called after the invoke, so finalization is suppressed only if the invoke returns
			// without throwing.
			System.GC.SuppressFinalize(this);
		}
	}
}
