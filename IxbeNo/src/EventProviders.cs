/*
 * Bridges COM connection-point events to .NET delegates for two event interfaces,
 * ILorroTraMTextEvents and ILorroTraDocsEvents. Each EventProvider wraps an object cast to
 * IConnectionPointContainer. The first handler added to any of its events looks up the connection
 * point for that interface's GUID and starts a list of sinks. Every add creates a new SinkHelper,
 * registers it with Advise, stores the returned cookie and the one delegate the sink carries, and
 * appends it to the list; calls from the COM source reach the sink's methods, which forward to
 * that delegate when it is set. Remove detaches the first sink holding an equal delegate for that
 * event, and when the list empties it releases the connection point so the next add starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace IxbeNo
{
  /// <summary>
  /// Hidden from type library browsers. With no class interface, COM reaches this object only
  /// through ILorroTraMTextEvents.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class ILorroTraMTextEvents_SinkHelper : ILorroTraMTextEvents
  {
    /// <summary>
    /// Cookie returned by IConnectionPoint.Advise when this sink was registered. The provider's
    /// remove passes it to Unadvise to detach exactly this sink; it stays zero until the provider
    /// stores it.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Each provider add sets exactly one of these delegate fields and leaves the rest null, so one
    /// sink forwards only one kind of event. The remove accessors find a sink by which field holds
    /// a delegate equal to the one being removed.
    /// </summary>
    public ILorroTraMTextEvents_OnActivateEventHandler m_OnActivateDelegate;
    public ILorroTraMTextEvents_OnClickEventHandler m_OnClickDelegate;
    public ILorroTraMTextEvents_OnCreateEventHandler m_OnCreateDelegate;
    public ILorroTraMTextEvents_OnDblClickEventHandler m_OnDblClickDelegate;
    public ILorroTraMTextEvents_OnDestroyEventHandler m_OnDestroyDelegate;
    public ILorroTraMTextEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
    public ILorroTraMTextEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
    public ILorroTraMTextEvents_OnMouseEnterEventHandler m_OnMouseEnterDelegate;
    public ILorroTraMTextEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;
    public ILorroTraMTextEvents_OnPaintEventHandler m_OnPaintDelegate;

    /// <summary>
    /// Called by the COM source through the connection point. The null check makes a sink advised
    /// for another event ignore this call, as well as a call that arrives after Advise but before
    /// the provider stores the delegate.
    /// </summary>
    public void OnActivate()
    {
      if (this.m_OnActivateDelegate != null)
      {
        this.m_OnActivateDelegate();
      }
    }

    /// <summary>
    /// Forwards only when this sink was created by an OnClick add. An exception thrown by the
    /// handler is not caught here and leaves this method.
    /// </summary>
    public void OnClick()
    {
      if (this.m_OnClickDelegate != null)
      {
        this.m_OnClickDelegate();
      }
    }

    /// <summary>
    /// Each sink carries at most one handler, so at most one delegate runs per call on this sink.
    /// </summary>
    public void OnCreate()
    {
      if (this.m_OnCreateDelegate != null)
      {
        this.m_OnCreateDelegate();
      }
    }

    /// <summary>
    /// Forwards only when the sink came from an OnDblClick add; for every other sink this is a
    /// no-op.
    /// </summary>
    public void OnDblClick()
    {
      if (this.m_OnDblClickDelegate != null)
      {
        this.m_OnDblClickDelegate();
      }
    }

    /// <summary>
    /// Like the other methods, this returns without effect when the field is null, which covers
    /// sinks advised for other events.
    /// </summary>
    public void OnDestroy()
    {
      if (this.m_OnDestroyDelegate != null)
      {
        this.m_OnDestroyDelegate();
      }
    }

    /// <summary>
    /// Forwards to the handler stored by an OnDeactivate add; otherwise nothing happens.
    /// </summary>
    public void OnDeactivate()
    {
      if (this.m_OnDeactivateDelegate != null)
      {
        this.m_OnDeactivateDelegate();
      }
    }

    /// <summary>
    /// The handler may change key, and the new value goes back to the source through the ref
    /// parameter.
    /// </summary>
    public void OnKeyPress(ref short key)
    {
      // With no handler set, key stays exactly as the source passed it.
      if (this.m_OnKeyPressDelegate != null)
      {
        this.m_OnKeyPressDelegate(ref key);
      }
    }

    /// <summary>
    /// No-op unless this sink was created by an OnMouseEnter add.
    /// </summary>
    public void OnMouseEnter()
    {
      if (this.m_OnMouseEnterDelegate != null)
      {
        this.m_OnMouseEnterDelegate();
      }
    }

    /// <summary>
    /// No-op unless this sink was created by an OnMouseLeave add.
    /// </summary>
    public void OnMouseLeave()
    {
      if (this.m_OnMouseLeaveDelegate != null)
      {
        this.m_OnMouseLeaveDelegate();
      }
    }

    /// <summary>
    /// No-op unless this sink was created by an OnPaint add.
    /// </summary>
    public void OnPaint()
    {
      if (this.m_OnPaintDelegate != null)
      {
        this.m_OnPaintDelegate();
      }
    }


    /// <summary>
    /// Internal, so only code in this assembly creates sinks; the provider makes one per add. The
    /// zero cookie and null delegates give a sink that ignores every call until the provider stores
    /// its cookie and one delegate.
    /// </summary>
    internal ILorroTraMTextEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnActivateDelegate = null;
      this.m_OnClickDelegate = null;
      this.m_OnCreateDelegate = null;
      this.m_OnDblClickDelegate = null;
      this.m_OnDestroyDelegate = null;
      this.m_OnDeactivateDelegate = null;
      this.m_OnKeyPressDelegate = null;
      this.m_OnMouseEnterDelegate = null;
      this.m_OnMouseLeaveDelegate = null;
      this.m_OnPaintDelegate = null;
    }
  }

  internal sealed partial class ILorroTraMTextEvents_EventProvider : ILorroTraMTextEvents_Event, IDisposable
  {
    /// <summary>
    /// The event source, cast from the object given to the constructor. It is kept for the
    /// provider's whole lifetime so Init can look up the connection point again after the last
    /// handler has been removed.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Sinks currently advised, in add order, across all ten events. It is null before the first
    /// add and again after the last remove; its Count equals the number of live Advise
    /// registrations.
    /// </summary>
    ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Connection point for the ILorroTraMTextEvents GUID. Null means nothing is advised, and each
    /// add uses that test to decide whether to call Init.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Looks up the connection point whose interface ID is the GUID of ILorroTraMTextEvents and
    /// starts an empty sink list. Only the add accessors call it, under the lock, when
    /// m_ConnectionPoint is null. Both fields are set together, so the list is non-null exactly
    /// when a connection point is held.
    /// </summary>
    void Init()
    {
      Guid g = typeof(ILorroTraMTextEvents).GUID;
      this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out this.m_ConnectionPoint);
      this.m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Each add registers a separate sink, so adding the same handler twice gives two Advise
    /// registrations and two calls per event; each remove detaches one of them.
    /// </summary>
    public event ILorroTraMTextEvents_OnActivateEventHandler OnActivate
    {
      add
      {
        // Locks on this provider so that Init, the list and the connection point change together
        // across concurrent add and remove calls on any of its events.
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraMTextEvents_SinkHelper eventSinkHelper = new ILorroTraMTextEvents_SinkHelper();
          int cookie = 0;
          // Advise comes before anything is stored. If it throws, the list stays unchanged and the
          // sink is dropped. The cookie it returns is the only handle Unadvise accepts later.
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          // The delegate is stored after Advise, so a source call arriving in between finds a null
          // field and the sink skips it.
          eventSinkHelper.m_OnActivateDelegate = value;
          // Example: after two OnActivate adds the list holds two sinks with two different
          // cookies, and each registration calls its own delegate.
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      // Does nothing when the list is null because nothing was added or everything was removed,
      // and does nothing when no sink holds an equal OnActivate delegate.
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            // count is read before any removal. The loop breaks right after its single RemoveAt,
            // so this count never indexes the shorter list.
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              // Delegate Equals compares target and method, so a new delegate made from the same
              // method on the same instance still matches. Sinks for other events hold null here
              // and are skipped. Only the first match is removed.
              if (eventSinkHelper.m_OnActivateDelegate != null && eventSinkHelper.m_OnActivateDelegate.Equals(value))
              {
                // The sink leaves the list before Unadvise runs, so if Unadvise throws, the sink
                // is already gone from the list.
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // count is the size before removal, so count <= 1 means the list is now empty.
                // Example: one handler added, count is 1, so after removal the point is released
                // and both fields are nulled, and the next add calls Init again. With count 3,
                // only the sink goes.
                if (count <= 1)
                {
                  // Releases the runtime's reference to the connection point that Init obtained;
                  // nulling the field right after keeps it from being used again.
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// OnClick sinks share the list and connection point with every other event here. The point is
    /// released only when that shared list empties, not when the last OnClick handler goes.
    /// </summary>
    public event ILorroTraMTextEvents_OnClickEventHandler OnClick
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraMTextEvents_SinkHelper eventSinkHelper = new ILorroTraMTextEvents_SinkHelper();
          int cookie = 0;
          // Each add makes its own Advise call even if other sinks are already registered, so the
          // source holds one registration per handler.
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnClickDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              // Matching reads only m_OnClickDelegate, so an equal delegate that was added to
              // another event is never removed through OnClick.
              if (eventSinkHelper.m_OnClickDelegate != null && eventSinkHelper.m_OnClickDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Same add and remove steps as OnActivate, with m_OnCreateDelegate as the stored and matched
    /// field.
    /// </summary>
    public event ILorroTraMTextEvents_OnCreateEventHandler OnCreate
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraMTextEvents_SinkHelper eventSinkHelper = new ILorroTraMTextEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnCreateDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              // Sinks are scanned from the front of the list, so among duplicate adds of one
              // handler the earliest is detached first.
              if (eventSinkHelper.m_OnCreateDelegate != null && eventSinkHelper.m_OnCreateDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Same steps as OnActivate, with m_OnDblClickDelegate as the stored and matched field.
    /// </summary>
    public event ILorroTraMTextEvents_OnDblClickEventHandler OnDblClick
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraMTextEvents_SinkHelper eventSinkHelper = new ILorroTraMTextEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnDblClickDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnDblClickDelegate != null && eventSinkHelper.m_OnDblClickDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                // Breaking here means each remove call detaches at most one sink, even if several
                // sinks hold the same handler.
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Same steps as OnActivate, with m_OnDestroyDelegate as the stored and matched field.
    /// </summary>
    public event ILorroTraMTextEvents_OnDestroyEventHandler OnDestroy
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraMTextEvents_SinkHelper eventSinkHelper = new ILorroTraMTextEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnDestroyDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnDestroyDelegate != null && eventSinkHelper.m_OnDestroyDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Same steps as OnActivate, with m_OnDeactivateDelegate as the stored and matched field.
    /// </summary>
    public event ILorroTraMTextEvents_OnDeactivateEventHandler OnDeactivate
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraMTextEvents_SinkHelper eventSinkHelper = new ILorroTraMTextEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnDeactivateDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnDeactivateDelegate != null && eventSinkHelper.m_OnDeactivateDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// A handler added here receives key by reference through the sink, so a value it writes
    /// reaches the COM source. The add and remove steps match OnActivate, using
    /// m_OnKeyPressDelegate.
    /// </summary>
    public event ILorroTraMTextEvents_OnKeyPressEventHandler OnKeyPress
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraMTextEvents_SinkHelper eventSinkHelper = new ILorroTraMTextEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnKeyPressDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnKeyPressDelegate != null && eventSinkHelper.m_OnKeyPressDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Same steps as OnActivate, with m_OnMouseEnterDelegate as the stored and matched field.
    /// </summary>
    public event ILorroTraMTextEvents_OnMouseEnterEventHandler OnMouseEnter
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraMTextEvents_SinkHelper eventSinkHelper = new ILorroTraMTextEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnMouseEnterDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnMouseEnterDelegate != null && eventSinkHelper.m_OnMouseEnterDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Same steps as OnActivate, with m_OnMouseLeaveDelegate as the stored and matched field.
    /// </summary>
    public event ILorroTraMTextEvents_OnMouseLeaveEventHandler OnMouseLeave
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraMTextEvents_SinkHelper eventSinkHelper = new ILorroTraMTextEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnMouseLeaveDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnMouseLeaveDelegate != null && eventSinkHelper.m_OnMouseLeaveDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Same steps as OnActivate, with m_OnPaintDelegate as the stored and matched field.
    /// </summary>
    public event ILorroTraMTextEvents_OnPaintEventHandler OnPaint
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraMTextEvents_SinkHelper eventSinkHelper = new ILorroTraMTextEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnPaintDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnPaintDelegate != null && eventSinkHelper.m_OnPaintDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // Example: handlers on OnPaint and OnClick give count 2. Removing the OnPaint one
                // leaves the OnClick sink advised, so the connection point stays held.
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Casts obj to IConnectionPointContainer at once, so an object that does not implement it
    /// fails here with InvalidCastException. No connection point is looked up until a handler is
    /// added.
    /// </summary>
    public ILorroTraMTextEvents_EventProvider(System.Object obj)
    {
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }

    /// <summary>
    /// Calls Finalize directly, then GC.SuppressFinalize, so the garbage collector does not run the
    /// finalizer for this object again afterwards.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }

  }

  /// <summary>
  /// Same shape as ILorroTraMTextEvents_SinkHelper, implementing ILorroTraDocsEvents. It is hidden
  /// from type library browsers and exposes no class interface.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class ILorroTraDocsEvents_SinkHelper : ILorroTraDocsEvents
  {
    /// <summary>
    /// Cookie from Advise for this sink; ILorroTraDocsEvents_EventProvider passes it to Unadvise
    /// when its handler is removed.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// The provider sets exactly one of these delegate fields per sink, matching the event the
    /// handler was added to; the others stay null.
    /// </summary>
    public ILorroTraDocsEvents_OnActivateEventHandler m_OnActivateDelegate;
    public ILorroTraDocsEvents_OnClickEventHandler m_OnClickDelegate;
    public ILorroTraDocsEvents_OnCreateEventHandler m_OnCreateDelegate;
    public ILorroTraDocsEvents_OnDblClickEventHandler m_OnDblClickDelegate;
    public ILorroTraDocsEvents_OnDestroyEventHandler m_OnDestroyDelegate;
    public ILorroTraDocsEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
    public ILorroTraDocsEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
    public ILorroTraDocsEvents_OnMouseEnterEventHandler m_OnMouseEnterDelegate;
    public ILorroTraDocsEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;
    public ILorroTraDocsEvents_OnPaintEventHandler m_OnPaintDelegate;

    /// <summary>
    /// Forwards only when this sink came from an OnActivate add on the Docs provider; otherwise a
    /// no-op.
    /// </summary>
    public void OnActivate()
    {
      if (this.m_OnActivateDelegate != null)
      {
        this.m_OnActivateDelegate();
      }
    }

    public void OnClick()
    {
      if (this.m_OnClickDelegate != null)
      {
        this.m_OnClickDelegate();
      }
    }

    public void OnCreate()
    {
      if (this.m_OnCreateDelegate != null)
      {
        this.m_OnCreateDelegate();
      }
    }

    public void OnDblClick()
    {
      if (this.m_OnDblClickDelegate != null)
      {
        this.m_OnDblClickDelegate();
      }
    }

    public void OnDestroy()
    {
      if (this.m_OnDestroyDelegate != null)
      {
        this.m_OnDestroyDelegate();
      }
    }

    public void OnDeactivate()
    {
      if (this.m_OnDeactivateDelegate != null)
      {
        this.m_OnDeactivateDelegate();
      }
    }

    /// <summary>
    /// A value the handler writes to key is passed back to the source through the ref parameter.
    /// </summary>
    public void OnKeyPress(ref short key)
    {
      // With no handler set, key returns to the source unchanged.
      if (this.m_OnKeyPressDelegate != null)
      {
        this.m_OnKeyPressDelegate(ref key);
      }
    }

    public void OnMouseEnter()
    {
      if (this.m_OnMouseEnterDelegate != null)
      {
        this.m_OnMouseEnterDelegate();
      }
    }

    public void OnMouseLeave()
    {
      if (this.m_OnMouseLeaveDelegate != null)
      {
        this.m_OnMouseLeaveDelegate();
      }
    }

    public void OnPaint()
    {
      if (this.m_OnPaintDelegate != null)
      {
        this.m_OnPaintDelegate();
      }
    }


    /// <summary>
    /// Only this assembly can construct a sink. It starts with a zero cookie and no delegates, and
    /// ignores calls until the provider fills in its cookie and one delegate.
    /// </summary>
    internal ILorroTraDocsEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnActivateDelegate = null;
      this.m_OnClickDelegate = null;
      this.m_OnCreateDelegate = null;
      this.m_OnDblClickDelegate = null;
      this.m_OnDestroyDelegate = null;
      this.m_OnDeactivateDelegate = null;
      this.m_OnKeyPressDelegate = null;
      this.m_OnMouseEnterDelegate = null;
      this.m_OnMouseLeaveDelegate = null;
      this.m_OnPaintDelegate = null;
    }
  }

  /// <summary>
  /// Same shape and rules as ILorroTraMTextEvents_EventProvider, whose comments explain Init, the
  /// add and remove of every event, and Dispose; its sinks are ILorroTraDocsEvents_SinkHelper.
  /// </summary>
  internal sealed partial class ILorroTraDocsEvents_EventProvider : ILorroTraDocsEvents_Event, IDisposable
  {
    /// <summary>
    /// Kept for the provider's lifetime so Init can run again after the sink list has emptied.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Null when nothing is advised. Otherwise it holds one sink per live Advise across all ten
    /// Docs events.
    /// </summary>
    ArrayList m_aEventSinkHelpers;
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    void Init()
    {
      // The interface ID is that of ILorroTraDocsEvents, so this provider attaches to a different
      // connection point of the container than the MText provider would.
      Guid g = typeof(ILorroTraDocsEvents).GUID;
      this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out this.m_ConnectionPoint);
      this.m_aEventSinkHelpers = new ArrayList();
    }

    public event ILorroTraDocsEvents_OnActivateEventHandler OnActivate
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraDocsEvents_SinkHelper eventSinkHelper = new ILorroTraDocsEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnActivateDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      // A no-op when the list is null or no sink holds an equal OnActivate delegate.
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnActivateDelegate != null && eventSinkHelper.m_OnActivateDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    public event ILorroTraDocsEvents_OnClickEventHandler OnClick
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraDocsEvents_SinkHelper eventSinkHelper = new ILorroTraDocsEvents_SinkHelper();
          int cookie = 0;
          // One Advise per added handler; the cookie is stored on the sink for the matching
          // remove.
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnClickDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              // Only m_OnClickDelegate is compared, so sinks created for other events are passed
              // over.
              if (eventSinkHelper.m_OnClickDelegate != null && eventSinkHelper.m_OnClickDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    public event ILorroTraDocsEvents_OnCreateEventHandler OnCreate
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraDocsEvents_SinkHelper eventSinkHelper = new ILorroTraDocsEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnCreateDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnCreateDelegate != null && eventSinkHelper.m_OnCreateDelegate.Equals(value))
              {
                // Removing from the list before Unadvise keeps the list from holding a sink whose
                // registration is being torn down.
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // When this was the last sink, the connection point is released and both fields
                // are cleared, and the next add of any event calls Init again.
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    public event ILorroTraDocsEvents_OnDblClickEventHandler OnDblClick
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraDocsEvents_SinkHelper eventSinkHelper = new ILorroTraDocsEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnDblClickDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnDblClickDelegate != null && eventSinkHelper.m_OnDblClickDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    public event ILorroTraDocsEvents_OnDestroyEventHandler OnDestroy
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraDocsEvents_SinkHelper eventSinkHelper = new ILorroTraDocsEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnDestroyDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnDestroyDelegate != null && eventSinkHelper.m_OnDestroyDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    public event ILorroTraDocsEvents_OnDeactivateEventHandler OnDeactivate
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraDocsEvents_SinkHelper eventSinkHelper = new ILorroTraDocsEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnDeactivateDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnDeactivateDelegate != null && eventSinkHelper.m_OnDeactivateDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    public event ILorroTraDocsEvents_OnKeyPressEventHandler OnKeyPress
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraDocsEvents_SinkHelper eventSinkHelper = new ILorroTraDocsEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          // The stored delegate gets key by reference through OnKeyPress on the sink, so its
          // writes go back to the source.
          eventSinkHelper.m_OnKeyPressDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              // The first sink with an equal key handler is detached; later duplicates stay
              // advised.
              if (eventSinkHelper.m_OnKeyPressDelegate != null && eventSinkHelper.m_OnKeyPressDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    public event ILorroTraDocsEvents_OnMouseEnterEventHandler OnMouseEnter
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraDocsEvents_SinkHelper eventSinkHelper = new ILorroTraDocsEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnMouseEnterDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnMouseEnterDelegate != null && eventSinkHelper.m_OnMouseEnterDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    public event ILorroTraDocsEvents_OnMouseLeaveEventHandler OnMouseLeave
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraDocsEvents_SinkHelper eventSinkHelper = new ILorroTraDocsEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnMouseLeaveDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnMouseLeaveDelegate != null && eventSinkHelper.m_OnMouseLeaveDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    public event ILorroTraDocsEvents_OnPaintEventHandler OnPaint
    {
      add
      {
        lock(this)
        {
          if (this.m_ConnectionPoint == null)
          {
            this.Init();
          }
          ILorroTraDocsEvents_SinkHelper eventSinkHelper = new ILorroTraDocsEvents_SinkHelper();
          int cookie = 0;
          this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
          eventSinkHelper.m_dwCookie = cookie;
          eventSinkHelper.m_OnPaintDelegate = value;
          this.m_aEventSinkHelpers.Add(eventSinkHelper);
        }
      }
      remove
      {
        lock(this)
        {
          if (this.m_aEventSinkHelpers != null)
          {
            int count = this.m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
              ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
              if (eventSinkHelper.m_OnPaintDelegate != null && eventSinkHelper.m_OnPaintDelegate.Equals(value))
              {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  // Releases the reference obtained in Init. The field is nulled right after so
                  // the released point is never used again.
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// The cast happens here, but no connection point is looked up until the first add.
    /// </summary>
    public ILorroTraDocsEvents_EventProvider(System.Object obj)
    {
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }

    /// <summary>
    /// Calls Finalize directly and then GC.SuppressFinalize, so the garbage collector does not run
    /// the finalizer for this object later.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }

  }

}
