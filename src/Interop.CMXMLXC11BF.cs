/*
 * Connects the events of a COM source object to .NET delegates. Each handler that is added gets
 * its own sink helper, which is registered with the source's connection point through Advise. The
 * returned cookie is kept on that sink so the matching remove method can call Unadvise. The
 * connection point is looked up lazily on the first add, using the container given to the
 * constructor, and is released again when the last sink is removed, so a later add looks it up
 * anew. Every add and remove method locks on the instance and works on one shared list of sinks
 * covering all event kinds.
 */
#pragma warning disable 108
namespace CMXMLXC11BF
{
    internal sealed partial class __XMLCheck_EventProvider : CMXMLXC11BF.__XMLCheck_Event,  System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and read only by Init, which asks it for the event
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per successful add, across all event kinds. It is null before the first
        /// add and again after the last sink is removed, which is why the remove methods test it
        /// before looping.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means no connection point is held. The add methods use that as the signal
        /// to run Init, and the remove methods set it back to null when they release the last sink.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Needs m_ConnectionPointContainer to be set, and is called only from the add methods
        /// while they hold the instance lock, so two threads cannot look up the connection point at
        /// the same time.
        /// </summary>
        private void Init()
        {
            // These bytes are the interface identifier of the event interface whose connection
            // point is requested; changing any byte asks the container for a different connection
            // point.
            System.Guid eventInterfaceID = new System.Guid(new byte[] {
                        225,
                        85,
                        137,
                        223,
                        250,
                        255,
                        141,
                        71,
                        172,
                        205,
                        123,
                        242,
                        88,
                        118,
                        191,
                        180});
            // The out argument writes straight into the field. If the lookup throws, the exception
            // leaves the calling add method, the list is not created, and m_ConnectionPoint stays
            // null, so the next add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceID, out this.m_ConnectionPoint);
            // The list is created only after the lookup succeeded, so a non-null list always comes
            // with a connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one handler to the UpdateProgress event by giving it its own sink, separate
        /// from sinks for any other handler or event.
        /// </summary>
        public void add_UpdateProgress(CMXMLXC11BF.__XMLCheck_UpdateProgressEventHandler handler)
        {
            // Monitor.Enter sets lockTaken only once the lock is actually held, so the finally
            // block releases the lock only if it was acquired, even when Enter itself is
            // interrupted by an exception.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The first add of any event kind, or the first one after the last removal, has to
                // fetch the connection point again.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new sink is made on every call, even for a handler that is already subscribed.
                // Adding the same handler twice therefore advises twice, the event reaches it
                // twice, and two removes are needed to take both out.
                CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = new CMXMLXC11BF.__XMLCheck_SinkHelper();
                int cookie = 0;
                // Advise comes before the delegate is stored and before the list is updated, so if
                // Advise throws, no sink without a cookie ends up in the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only key Unadvise accepts, so it has to stay with the sink
                // until removal.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UpdateProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Paired with the lockTaken flag set by Monitor.Enter above.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one subscription per call: the first sink whose UpdateProgress delegate
        /// equals the handler. A handler that was never added, or a list that is null, leaves
        /// everything unchanged.
        /// </summary>
        public void remove_UpdateProgress(CMXMLXC11BF.__XMLCheck_UpdateProgressEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before any add and after the last removal, and the method then
                // does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is captured before RemoveAt shrinks the list. This holds only
                    // because the loop always breaks right after a removal, so it never reads past
                    // the new end.
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = ((CMXMLXC11BF.__XMLCheck_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Sinks created for other events have this field null and are skipped.
                        // Delegate.Equals matches a delegate with the same target and method, so
                        // an equal but separately created delegate still removes the subscription.
                        if (((sinkHelper.m_UpdateProgressDelegate != null) 
                                    && sinkHelper.m_UpdateProgressDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise must run while the connection point is still held, before
                            // the release below can drop it.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with two sinks in the list the captured count is 2, so
                            // after one removal the connection point is kept for the remaining
                            // sink. With one sink the count is 1, and the code falls through to
                            // release everything.
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Releases the runtime's reference to the connection point once no
                            // sink is advised on it any longer.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Clearing both fields returns the object to its unsubscribed state,
                            // so the next add runs Init and builds a fresh list.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same scheme as add_UpdateProgress, with the handler stored in the sink's UpdateStatus
        /// slot.
        /// </summary>
        public void add_UpdateStatus(CMXMLXC11BF.__XMLCheck_UpdateStatusEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = new CMXMLXC11BF.__XMLCheck_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this slot is set, which is what lets remove_UpdateStatus find this sink and
                // skip sinks made for other events.
                sinkHelper.m_UpdateStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same scheme as remove_UpdateProgress, matching on the UpdateStatus slot.
        /// </summary>
        public void remove_UpdateStatus(CMXMLXC11BF.__XMLCheck_UpdateStatusEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = ((CMXMLXC11BF.__XMLCheck_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A null slot marks a sink that belongs to another event.
                        if (((sinkHelper.m_UpdateStatusDelegate != null) 
                                    && sinkHelper.m_UpdateStatusDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers a Finish handler through its own sink and cookie.
        /// </summary>
        public void add_Finish(CMXMLXC11BF.__XMLCheck_FinishEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = new CMXMLXC11BF.__XMLCheck_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The Finish slot is the one remove_Finish compares against.
                sinkHelper.m_FinishDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Undoes one add_Finish for an equal handler. Releasing the connection point when the list
        /// empties also affects subscriptions of every other event kind, since they share the list.
        /// </summary>
        public void remove_Finish(CMXMLXC11BF.__XMLCheck_FinishEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = ((CMXMLXC11BF.__XMLCheck_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_FinishDelegate != null) 
                                    && sinkHelper.m_FinishDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers a Jump handler through its own sink and cookie.
        /// </summary>
        public void add_Jump(CMXMLXC11BF.__XMLCheck_JumpEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = new CMXMLXC11BF.__XMLCheck_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The Jump slot is the one remove_Jump compares against.
                sinkHelper.m_JumpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Undoes one add_Jump for an equal handler, with the same release rule when the last sink
        /// goes.
        /// </summary>
        public void remove_Jump(CMXMLXC11BF.__XMLCheck_JumpEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = ((CMXMLXC11BF.__XMLCheck_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_JumpDelegate != null) 
                                    && sinkHelper.m_JumpDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers a ListHide handler through its own sink and cookie.
        /// </summary>
        public void add_ListHide(CMXMLXC11BF.__XMLCheck_ListHideEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = new CMXMLXC11BF.__XMLCheck_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ListHideDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Undoes one add_ListHide for an equal handler, with the same release rule when the last
        /// sink goes.
        /// </summary>
        public void remove_ListHide(CMXMLXC11BF.__XMLCheck_ListHideEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = ((CMXMLXC11BF.__XMLCheck_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ListHideDelegate != null) 
                                    && sinkHelper.m_ListHideDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers a StartDataCheck handler through its own sink and cookie.
        /// </summary>
        public void add_StartDataCheck(CMXMLXC11BF.__XMLCheck_StartDataCheckEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = new CMXMLXC11BF.__XMLCheck_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_StartDataCheckDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Undoes one add_StartDataCheck for an equal handler, with the same release rule when the
        /// last sink goes.
        /// </summary>
        public void remove_StartDataCheck(CMXMLXC11BF.__XMLCheck_StartDataCheckEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = ((CMXMLXC11BF.__XMLCheck_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_StartDataCheckDelegate != null) 
                                    && sinkHelper.m_StartDataCheckDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers a SelectStandard handler through its own sink and cookie.
        /// </summary>
        public void add_SelectStandard(CMXMLXC11BF.__XMLCheck_SelectStandardEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = new CMXMLXC11BF.__XMLCheck_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SelectStandardDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Undoes one add_SelectStandard. The match uses the SelectStandard slot only, so a sink
        /// holding a SelectStandardDesign handler is never taken out here.
        /// </summary>
        public void remove_SelectStandard(CMXMLXC11BF.__XMLCheck_SelectStandardEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = ((CMXMLXC11BF.__XMLCheck_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_SelectStandardDelegate != null) 
                                    && sinkHelper.m_SelectStandardDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers a SelectStandardDesign handler through its own sink and cookie.
        /// </summary>
        public void add_SelectStandardDesign(CMXMLXC11BF.__XMLCheck_SelectStandardDesignEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = new CMXMLXC11BF.__XMLCheck_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SelectStandardDesignDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Undoes one add_SelectStandardDesign for an equal handler, with the same release rule
        /// when the last sink goes.
        /// </summary>
        public void remove_SelectStandardDesign(CMXMLXC11BF.__XMLCheck_SelectStandardDesignEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = ((CMXMLXC11BF.__XMLCheck_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_SelectStandardDesignDelegate != null) 
                                    && sinkHelper.m_SelectStandardDesignDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Stores only the container and does no COM work, so nothing is looked up until the first
        /// handler is added.
        /// </summary>
        public __XMLCheck_EventProvider(object pContainer)
        {
            // The explicit cast throws InvalidCastException when pContainer does not implement
            // IConnectionPointContainer, so a wrong argument fails here rather than on the first
            // add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Runs the finalization logic right away instead of waiting for the garbage collector.
        /// </summary>
        public void Dispose()
        {
            // MethodInfo.Invoke dispatches virtually, so the Finalize override of the runtime type
            // runs even though the method is looked up on object.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Called after the finalization logic has run, so the garbage collector does not run
            // it a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 108
