/*
 * Turns COM connection-point events into managed add/remove event accessors. Construction only
 * stores the connection-point container. The first add call looks up the connection point through
 * Init, and every add call advises a new sink helper, records its cookie and delegate, and keeps
 * it in a list. A remove call finds the first sink whose delegate of that event kind equals the
 * handler, unadvises it, and drops the connection point once the last sink is gone. Dispose
 * unadvises all remaining sinks. Every path runs under the monitor of this object, shared by
 * Monitor.Enter(this) and lock(this), so list and connection-point changes are serialized.
 */
namespace RTE {
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Threading;

  // Provides the implementation of the __StructorEvents_Event
  // source interface.
  internal sealed partial class __StructorEvents_EventProvider : 
    __StructorEvents_Event, 
    IDisposable
  {
    // Cached values.
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per successful add call, in subscription order. It is null whenever
    /// m_ConnectionPoint is null, because Init sets both and the last removal or teardown clears
    /// both.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null until the first add, and null again after the last sink is removed or after teardown.
    /// Every add method checks it to decide whether Init must run.
    /// </summary>
    private UCOMIConnectionPoint m_ConnectionPoint;

    // Define a method to initialize the provider.
    private void Init()
    {
      // Called only from the add methods, while they hold the monitor and only when
      // m_ConnectionPoint is null. It asks the container for the connection point of the interface
      // with the fixed GUID below.
      UCOMIConnectionPoint tempConnectionPoint = null;
      Guid tempGuid = new Guid("9b674ae6-e0be-42b1-8b2a-4ef495b921cd");
      m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      m_ConnectionPoint = (UCOMIConnectionPoint)tempConnectionPoint;
      // A fresh list is made each time the connection point is set up again, so the sinks of an
      // earlier subscription period never mix with new ones.
      m_aEventSinkHelpers = new ArrayList();
    }
    public void add_MovedModel(__StructorEvents_MovedModelEventHandler handler)
    {
      // This is the same monitor that lock(this) takes in Finalize, so adds, removes and teardown
      // never interleave on one provider.
      Monitor.Enter(this);
      try
      {
        // Lazy setup: for example, the first add after construction, or after the list dropped to
        // zero, runs Init. A second add finds the connection point already set and skips it.
        if (m_ConnectionPoint == null)
          Init();
        // Each add makes its own sink and its own Advise, even for the same handler. Adding one
        // handler twice gives two sinks with two cookies, and the event is delivered twice.
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // Advise returns the cookie that identifies this connection. The remove methods and
        // Finalize need it for Unadvise, so it is stored on the sink.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_MovedModelDelegate = handler;
        // The sink enters the list only after Advise returns. If Advise throws, the list stays
        // unchanged and the finally block still releases the monitor.
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_MovedModel(__StructorEvents_MovedModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        // A null list means nothing is subscribed, so count is 0, the loop never runs, and
        // removing a handler that was never added does nothing.
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // Only sinks whose MovedModel delegate is set are considered. Equals compares delegates
          // by target and method, so an equivalent delegate instance also matches the stored one.
          if ((currentSinkHelper.m_MovedModelDelegate != null) && currentSinkHelper.m_MovedModelDelegate.Equals(handler))
          {
            // The sink is taken out of the list before it is unadvised. If Unadvise throws, the
            // sink is already gone from the list, and the monitor is still released.
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            // count is the size before RemoveAt. With one sink, 1 becomes 0 and both fields are
            // reset so the next add runs Init again. With three sinks nothing resets and two
            // remain.
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            // Only the first matching sink is removed. If a handler was added twice, one remove
            // leaves one subscription. Stopping here also avoids reading the list by the stale
            // count after RemoveAt shrank it.
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_MovingModel(__StructorEvents_MovingModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        // Same lazy setup as the other add methods: the connection point and list are created here
        // only if no sink is currently advised.
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        // Only the MovingModel delegate field is assigned on this sink. Each sink therefore
        // carries exactly one handler for one event kind.
        tempSinkHelper.m_MovingModelDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_MovingModel(__StructorEvents_MovingModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // Matching checks only m_MovingModelDelegate. A delegate equal to the handler but stored
          // for another event kind on a different sink is never removed here.
          if ((currentSinkHelper.m_MovingModelDelegate != null) && currentSinkHelper.m_MovingModelDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            // Reaching zero sinks through any event kind releases the shared connection point,
            // because all event kinds use one list.
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_MovedCode(__StructorEvents_MovedCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // The cookie returned here is the only handle that later lets remove_MovedCode or teardown
        // disconnect this sink.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_MovedCodeDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_MovedCode(__StructorEvents_MovedCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // The null check skips sinks made for other event kinds, whose MovedCode field was never
          // assigned.
          if ((currentSinkHelper.m_MovedCodeDelegate != null) && currentSinkHelper.m_MovedCodeDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_MovingCode(__StructorEvents_MovingCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // Advise runs under the monitor, so two threads adding at once still append their sinks
        // and cookies one after the other.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_MovingCodeDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_MovingCode(__StructorEvents_MovingCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          if ((currentSinkHelper.m_MovingCodeDelegate != null) && currentSinkHelper.m_MovingCodeDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            // Unadvise uses the cookie recorded when this sink was advised, which disconnects
            // exactly this subscription and no other.
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_RekindedModel(__StructorEvents_RekindedModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        // Init can run again here after an earlier last removal. It looks up the connection point
        // anew instead of reusing the one that was dropped.
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_RekindedModelDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_RekindedModel(__StructorEvents_RekindedModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // Finds the first RekindedModel sink whose delegate equals the handler. Sinks for other
          // handlers stay advised.
          if ((currentSinkHelper.m_RekindedModelDelegate != null) && currentSinkHelper.m_RekindedModelDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_RekindingModel(__StructorEvents_RekindingModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // A failure inside Advise leaves this handler unsubscribed, but the connection point stays
        // set up if Init ran just before.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_RekindingModelDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_RekindingModel(__StructorEvents_RekindingModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          if ((currentSinkHelper.m_RekindingModelDelegate != null) && currentSinkHelper.m_RekindingModelDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              // After this reset, m_aEventSinkHelpers is null, and a later remove call sees count
              // 0 until an add calls Init again.
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_RekindedCode(__StructorEvents_RekindedCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // One Advise per handler means the number of live cookies always equals the number of
        // sinks in the list.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_RekindedCodeDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_RekindedCode(__StructorEvents_RekindedCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // A handler added through add_RekindedCode can only be removed through this method,
          // since only m_RekindedCodeDelegate is compared.
          if ((currentSinkHelper.m_RekindedCodeDelegate != null) && currentSinkHelper.m_RekindedCodeDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_RekindingCode(__StructorEvents_RekindingCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // Same sequence as every add method: set up if needed, advise, then record the cookie and
        // delegate on the sink.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_RekindingCodeDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_RekindingCode(__StructorEvents_RekindingCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          if ((currentSinkHelper.m_RekindingCodeDelegate != null) && currentSinkHelper.m_RekindingCodeDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            // Example: after adds for RekindingCode and DeletedModel, count is 2 here, so removing
            // one keeps the connection point for the other.
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_DeletedModel(__StructorEvents_DeletedModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // The sink is advised before its delegate field is assigned. The list only ever holds
        // sinks whose Advise succeeded.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_DeletedModelDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_DeletedModel(__StructorEvents_DeletedModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // Removal compares by delegate equality, not by the sink object, because the caller only
          // has the handler it originally passed to add.
          if ((currentSinkHelper.m_DeletedModelDelegate != null) && currentSinkHelper.m_DeletedModelDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_DeletingModel(__StructorEvents_DeletingModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // Every add, whatever its event kind, appends to the same list, so this list mixes sinks
        // of all seventeen event kinds.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_DeletingModelDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_DeletingModel(__StructorEvents_DeletingModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // When the handler is not found, the loop ends without a change and nothing is
          // unadvised.
          if ((currentSinkHelper.m_DeletingModelDelegate != null) && currentSinkHelper.m_DeletingModelDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_DeletedCode(__StructorEvents_DeletedCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // Adds for DeletedCode share the connection point with all other event kinds. Only one
        // FindConnectionPoint happens per subscription period.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_DeletedCodeDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_DeletedCode(__StructorEvents_DeletedCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          if ((currentSinkHelper.m_DeletedCodeDelegate != null) && currentSinkHelper.m_DeletedCodeDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            // The pre-removal count is compared, so this branch runs exactly when the removed sink
            // was the only one left.
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_DeletingCode(__StructorEvents_DeletingCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // The monitor is held across this COM call, so a remove or Dispose from another thread
        // waits until the sink is listed.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_DeletingCodeDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_DeletingCode(__StructorEvents_DeletingCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // Sinks are searched in subscription order, so the earliest matching DeletingCode
          // subscription is the one removed.
          if ((currentSinkHelper.m_DeletingCodeDelegate != null) && currentSinkHelper.m_DeletingCodeDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_CreatedModel(__StructorEvents_CreatedModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // Each CreatedModel handler gets its own cookie here, even if an equal handler is already
        // subscribed.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_CreatedModelDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_CreatedModel(__StructorEvents_CreatedModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          if ((currentSinkHelper.m_CreatedModelDelegate != null) && currentSinkHelper.m_CreatedModelDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            // Clearing both fields keeps the rule that the list is null exactly when the
            // connection point is null.
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_CreatingModel(__StructorEvents_CreatingModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // Same per-handler advise as the other add methods. The created sink forwards only the
        // CreatingModel delegate assigned below.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_CreatingModelDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_CreatingModel(__StructorEvents_CreatingModelEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          if ((currentSinkHelper.m_CreatingModelDelegate != null) && currentSinkHelper.m_CreatingModelDelegate.Equals(handler))
          {
            // RemoveAt shifts later sinks down by one. This is harmless here because the loop
            // breaks right after the match.
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_CreatedCode(__StructorEvents_CreatedCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // If the container has no connection point for the GUID, the failure surfaces from Init or
        // from this Advise, and no sink is listed.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_CreatedCodeDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_CreatedCode(__StructorEvents_CreatedCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // The null check matters because sinks for other event kinds leave this field
          // unassigned.
          if ((currentSinkHelper.m_CreatedCodeDelegate != null) && currentSinkHelper.m_CreatedCodeDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_CreatingCode(__StructorEvents_CreatingCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        // Recording the cookie right after Advise keeps the sink and its COM connection paired for
        // later Unadvise.
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_CreatingCodeDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_CreatingCode(__StructorEvents_CreatingCodeEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // Only one sink is removed per call, even when several CreatingCode subscriptions share
          // this handler.
          if ((currentSinkHelper.m_CreatingCodeDelegate != null) && currentSinkHelper.m_CreatingCodeDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    public void add_GettingStructor(__StructorEvents_GettingStructorEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        // GettingStructor subscribes the same way as the notification events. Only the delegate
        // field assigned below differs.
        if (m_ConnectionPoint == null)
          Init();
        __StructorEvents_SinkHelper tempSinkHelper = new __StructorEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
        tempSinkHelper.m_dwCookie = cookie;
        tempSinkHelper.m_GettingStructorDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void remove_GettingStructor(__StructorEvents_GettingStructorEventHandler handler)
    {
      Monitor.Enter(this);
      try
      {
        int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index<count; index++)
        {
          __StructorEvents_SinkHelper currentSinkHelper = (__StructorEvents_SinkHelper)m_aEventSinkHelpers[index];
          // Matching uses the GettingStructor field alone. The first equal delegate is unadvised,
          // and the loop then stops.
          if ((currentSinkHelper.m_GettingStructorDelegate != null) && currentSinkHelper.m_GettingStructorDelegate.Equals(handler))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
            // Removing the last GettingStructor sink when no other sinks exist drops the
            // connection point. The next add of any kind looks it up again.
            if (count == 1)
            {
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }
    /// <summary>
    /// The cast throws InvalidCastException if the container does not implement
    /// UCOMIConnectionPointContainer. No connection point is looked up until the first add.
    /// </summary>
    public __StructorEvents_EventProvider(object container)
    {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
    }
    /// <summary>
    /// Calls the private Finalize teardown from the partial declaration, then stops the runtime
    /// from finalizing this object afterwards.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }
  }
}
namespace RTE
{
	internal sealed partial class __StructorEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			// Takes the same monitor as Monitor.Enter(this) in the accessors, so teardown cannot
			// run in the middle of an add or remove.
			lock(this)
			{
				// With no sinks, or after an earlier teardown, there is nothing to unadvise. A
				// second Dispose therefore returns here.
				if(m_ConnectionPoint==null) return;
				// Each remaining sink, of any event kind, is unadvised by its cookie. The list is
				// not changed during the loop, so the foreach is never disturbed.
				foreach(__StructorEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				// After this reset, later remove calls find no list and do nothing, while a later
				// add runs Init and subscribes again.
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
