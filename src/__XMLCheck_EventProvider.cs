namespace CMXMLXC11BF
{
    internal sealed partial class __XMLCheck_EventProvider
    {
        
        /// <summary>
        /// Dispose runs this through reflection, and the garbage collector runs it when Dispose was
        /// not called. It ends every live connection, of any event kind, and releases the
        /// connection point as the last remove does.
        /// </summary>
        ~__XMLCheck_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint != null))
                {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        CMXMLXC11BF.__XMLCheck_SinkHelper sinkHelper = ((CMXMLXC11BF.__XMLCheck_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Both fields are cleared together, as the last remove does, so the next add
                    // calls Init again.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
                // On the collector's thread an exception would end the process, so none leaves.
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
