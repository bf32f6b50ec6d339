// Subscribes to the eight events of the stand-in XMLCheck component, has it raise each, and unsubscribes.
namespace Example
{
    public static class Program
    {
        
        public static void Main()
        {
            // Builds the native container and connection point objects and exposes a runtime
            // wrapper of the container as Component, which the provider receives below.
            Stubs.XMLCheck xmlCheck = new Stubs.XMLCheck();
            // The host's part, which Mono's COM interop doesn't do: the attribute names the provider,
            // and the runtime creates it for the component.
            System.Runtime.InteropServices.ComEventInterfaceAttribute attribute = ((System.Runtime.InteropServices.ComEventInterfaceAttribute)(System.Attribute.GetCustomAttribute(typeof(CMXMLXC11BF.__XMLCheck_Event), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute))));
            // The provider type is read from the ComEventInterface attribute on __XMLCheck_Event
            // and built with the component wrapper as its constructor argument. The cast works
            // because that type implements the event interface.
            CMXMLXC11BF.__XMLCheck_Event events = ((CMXMLXC11BF.__XMLCheck_Event)(System.Activator.CreateInstance(attribute.EventProvider, xmlCheck.Component)));
            // Each handler prints the event name and its argument, so the console shows which sink
            // method ran.
            CMXMLXC11BF.__XMLCheck_UpdateProgressEventHandler updateProgress = (progress) => System.Console.WriteLine("UpdateProgress({0})", progress);
            CMXMLXC11BF.__XMLCheck_UpdateStatusEventHandler updateStatus = (status) => System.Console.WriteLine("UpdateStatus({0})", status);
            CMXMLXC11BF.__XMLCheck_FinishEventHandler finish = () => System.Console.WriteLine("Finish()");
            CMXMLXC11BF.__XMLCheck_JumpEventHandler jump = (target) => System.Console.WriteLine("Jump({0})", target);
            CMXMLXC11BF.__XMLCheck_ListHideEventHandler listHide = () => System.Console.WriteLine("ListHide()");
            CMXMLXC11BF.__XMLCheck_StartDataCheckEventHandler startDataCheck = () => System.Console.WriteLine("StartDataCheck()");
            CMXMLXC11BF.__XMLCheck_SelectStandardEventHandler selectStandard = (standard) => System.Console.WriteLine("SelectStandard({0})", standard);
            CMXMLXC11BF.__XMLCheck_SelectStandardDesignEventHandler selectStandardDesign = (standardDesign) => System.Console.WriteLine("SelectStandardDesign({0})", standardDesign);
            // Each add gives its own connection, so these eight calls leave eight sinks in the
            // Stubs.XMLCheck dictionary.
            events.add_UpdateProgress(updateProgress);
            events.add_UpdateStatus(updateStatus);
            events.add_Finish(finish);
            events.add_Jump(jump);
            events.add_ListHide(listHide);
            events.add_StartDataCheck(startDataCheck);
            events.add_SelectStandard(selectStandard);
            events.add_SelectStandardDesign(selectStandardDesign);
            // RaiseEvent looks up the __XMLCheck method by this name and invokes it on each sink
            // with these arguments. They must match that method's parameters: UpdateProgress gets
            // one int, and the parameterless events get none.
            xmlCheck.RaiseEvent("UpdateProgress", 42);
            xmlCheck.RaiseEvent("UpdateStatus", "checking order.xml");
            xmlCheck.RaiseEvent("Jump", "line 12");
            xmlCheck.RaiseEvent("ListHide");
            xmlCheck.RaiseEvent("StartDataCheck");
            xmlCheck.RaiseEvent("SelectStandard", "invoice");
            xmlCheck.RaiseEvent("SelectStandardDesign", "invoice, design 2");
            xmlCheck.RaiseEvent("Finish");
            // Once its handler is removed, the event reaches nothing, so this prints nothing.
            events.remove_UpdateProgress(updateProgress);
            xmlCheck.RaiseEvent("UpdateProgress", 100);
            // Each remove ends that handler's connection; after the last one the provider also
            // releases the connection point.
            events.remove_UpdateStatus(updateStatus);
            events.remove_Finish(finish);
            events.remove_Jump(jump);
            events.remove_ListHide(listHide);
            events.remove_StartDataCheck(startDataCheck);
            events.remove_SelectStandard(selectStandard);
            events.remove_SelectStandardDesign(selectStandardDesign);
            // Connections reads the sink dictionary's count under its lock, so after the eight
            // removals this prints 0.
            System.Console.WriteLine("Live connections: {0}", xmlCheck.Connections);
            // Drops the wrapper's hold on the native container. Once the container and connection
            // point counts both reach zero, Release frees the handle that keeps the Stubs.XMLCheck
            // object and its vtable delegates alive.
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(xmlCheck.Component);
        }
    }
}
