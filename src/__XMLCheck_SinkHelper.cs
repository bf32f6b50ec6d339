/*
 * Lets the component's calls on an advised sink reach managed delegates by implementing
 * __XMLCheck. The Stubs.XMLCheck object raises an event by invoking the interface method of that
 * name on every stored sink. Each sink then forwards the arguments to its own delegate field.
 * Because only one field is set per sink, an event reaches just the handlers subscribed to that
 * event kind, which the first test checks.
 */
namespace CMXMLXC11BF
{
    
    /// <summary>
    /// One sink per subscription. The provider fills one delegate slot and keeps the cookie that
    /// Advise gave; each method calls its own slot when that is set and does nothing otherwise.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __XMLCheck_SinkHelper : CMXMLXC11BF.__XMLCheck
    {
        
        /// <summary>
        /// The Stubs.XMLCheck object keys its sink dictionary by this value, counting up from 1,
        /// and the provider's finalizer passes it back to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        public CMXMLXC11BF.__XMLCheck_UpdateProgressEventHandler m_UpdateProgressDelegate;
        
        public CMXMLXC11BF.__XMLCheck_UpdateStatusEventHandler m_UpdateStatusDelegate;
        
        public CMXMLXC11BF.__XMLCheck_FinishEventHandler m_FinishDelegate;
        
        public CMXMLXC11BF.__XMLCheck_JumpEventHandler m_JumpDelegate;
        
        public CMXMLXC11BF.__XMLCheck_ListHideEventHandler m_ListHideDelegate;
        
        public CMXMLXC11BF.__XMLCheck_StartDataCheckEventHandler m_StartDataCheckDelegate;
        
        public CMXMLXC11BF.__XMLCheck_SelectStandardEventHandler m_SelectStandardDelegate;
        
        public CMXMLXC11BF.__XMLCheck_SelectStandardDesignEventHandler m_SelectStandardDesignDelegate;
        
        public void UpdateProgress(int progress)
        {
            // On seven of the eight methods the slot is null, so this check is what makes Finish,
            // raised on a sink made for Jump, do nothing.
            if ((this.m_UpdateProgressDelegate != null))
            {
                this.m_UpdateProgressDelegate(progress);
            }
        }
        
        public void UpdateStatus(string status)
        {
            if ((this.m_UpdateStatusDelegate != null))
            {
                this.m_UpdateStatusDelegate(status);
            }
        }
        
        public void Finish()
        {
            if ((this.m_FinishDelegate != null))
            {
                this.m_FinishDelegate();
            }
        }
        
        public void Jump(string target)
        {
            if ((this.m_JumpDelegate != null))
            {
                this.m_JumpDelegate(target);
            }
        }
        
        public void ListHide()
        {
            if ((this.m_ListHideDelegate != null))
            {
                this.m_ListHideDelegate();
            }
        }
        
        public void StartDataCheck()
        {
            if ((this.m_StartDataCheckDelegate != null))
            {
                this.m_StartDataCheckDelegate();
            }
        }
        
        public void SelectStandard(string standard)
        {
            if ((this.m_SelectStandardDelegate != null))
            {
                this.m_SelectStandardDelegate(standard);
            }
        }
        
        public void SelectStandardDesign(string standardDesign)
        {
            if ((this.m_SelectStandardDesignDelegate != null))
            {
                this.m_SelectStandardDesignDelegate(standardDesign);
            }
        }
    }
}
