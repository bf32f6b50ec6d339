/*
 * Declares the managed add and remove pairs for the eight __XMLCheck events. The ComEventInterface
 * attribute ties this interface to __XMLCheck and to the provider class that implements it.
 * Callers get a provider by reading that attribute and creating its EventProvider type with the
 * component, as Program and the tests do, and then subscribe through these methods.
 */
namespace CMXMLXC11BF
{
    
    /// <summary>
    /// The attribute tells the runtime's COM interop which provider serves the events of
    /// __XMLCheck. Nothing else creates the internal provider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(CMXMLXC11BF.__XMLCheck), typeof(CMXMLXC11BF.__XMLCheck_EventProvider))]
    public interface __XMLCheck_Event
    {
        
        /// <summary>
        /// Each add opens a new connection, even for a handler that was already added; the tests
        /// count one connection per call.
        /// </summary>
        void add_UpdateProgress(CMXMLXC11BF.__XMLCheck_UpdateProgressEventHandler handler);
        
        /// <summary>
        /// Remove ends one connection whose handler matches; a handler never added, or one of
        /// another event kind, ends nothing.
        /// </summary>
        void remove_UpdateProgress(CMXMLXC11BF.__XMLCheck_UpdateProgressEventHandler handler);
        
        void add_UpdateStatus(CMXMLXC11BF.__XMLCheck_UpdateStatusEventHandler handler);
        
        void remove_UpdateStatus(CMXMLXC11BF.__XMLCheck_UpdateStatusEventHandler handler);
        
        void add_Finish(CMXMLXC11BF.__XMLCheck_FinishEventHandler handler);
        
        void remove_Finish(CMXMLXC11BF.__XMLCheck_FinishEventHandler handler);
        
        void add_Jump(CMXMLXC11BF.__XMLCheck_JumpEventHandler handler);
        
        void remove_Jump(CMXMLXC11BF.__XMLCheck_JumpEventHandler handler);
        
        void add_ListHide(CMXMLXC11BF.__XMLCheck_ListHideEventHandler handler);
        
        void remove_ListHide(CMXMLXC11BF.__XMLCheck_ListHideEventHandler handler);
        
        void add_StartDataCheck(CMXMLXC11BF.__XMLCheck_StartDataCheckEventHandler handler);
        
        void remove_StartDataCheck(CMXMLXC11BF.__XMLCheck_StartDataCheckEventHandler handler);
        
        void add_SelectStandard(CMXMLXC11BF.__XMLCheck_SelectStandardEventHandler handler);
        
        void remove_SelectStandard(CMXMLXC11BF.__XMLCheck_SelectStandardEventHandler handler);
        
        void add_SelectStandardDesign(CMXMLXC11BF.__XMLCheck_SelectStandardDesignEventHandler handler);
        
        void remove_SelectStandardDesign(CMXMLXC11BF.__XMLCheck_SelectStandardDesignEventHandler handler);
    }
}
