namespace CMXMLXC11BF
{
    
    /// <summary>
    /// The component's outgoing event interface. The sink helper implements it and the component
    /// calls it. Its IID is the one whose bytes Init passes to FindConnectionPoint.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("DF8955E1-FFFA-478D-ACCD-7BF25876BFB4")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __XMLCheck
    {
        
        void UpdateProgress(int progress);
        
        void UpdateStatus(string status);
        
        void Finish();
        
        void Jump(string target);
        
        void ListHide();
        
        void StartDataCheck();
        
        void SelectStandard(string standard);
        
        void SelectStandardDesign(string standardDesign);
    }
    
    public delegate void __XMLCheck_UpdateProgressEventHandler(int progress);
    
    public delegate void __XMLCheck_UpdateStatusEventHandler(string status);
    
    public delegate void __XMLCheck_FinishEventHandler();
    
    public delegate void __XMLCheck_JumpEventHandler(string target);
    
    public delegate void __XMLCheck_ListHideEventHandler();
    
    public delegate void __XMLCheck_StartDataCheckEventHandler();
    
    public delegate void __XMLCheck_SelectStandardEventHandler(string standard);
    
    public delegate void __XMLCheck_SelectStandardDesignEventHandler(string standardDesign);
}
