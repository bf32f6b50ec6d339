/*
 * Drives the event provider against a Stubs.XMLCheck object and reads its Connections and
 * ConnectionPointReferences counters to see what each subscription does on the component side. The
 * first test sends every event kind to a matching handler and checks routing and argument passing.
 * The second checks duplicate adds, removes that match nothing, and subscribing again after
 * everything was removed. The third checks that Dispose ends all connections at once. Each test
 * finishes with FinalReleaseComObject on the component wrapper.
 */
namespace Tests
{
    public class EventProviderTests
    {
        
        /// <summary>
        /// Creates the provider that the event interface's attribute names, as the runtime does for a component.
        /// </summary>
        private static CMXMLXC11BF.__XMLCheck_Event Events(Stubs.XMLCheck xmlCheck)
        {
            System.Runtime.InteropServices.ComEventInterfaceAttribute attribute = ((System.Runtime.InteropServices.ComEventInterfaceAttribute)(System.Attribute.GetCustomAttribute(typeof(CMXMLXC11BF.__XMLCheck_Event), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute))));
            // The component wrapper is passed as the single constructor argument, as the runtime
            // does for a component.
            return ((CMXMLXC11BF.__XMLCheck_Event)(System.Activator.CreateInstance(attribute.EventProvider, xmlCheck.Component)));
        }
        
        [Xunit.Fact]
        public void EachEventReachesOnlyItsOwnHandlerWithItsArguments()
        {
            Stubs.XMLCheck xmlCheck = new Stubs.XMLCheck();
            CMXMLXC11BF.__XMLCheck_Event events = Events(xmlCheck);
            System.Collections.Generic.List<string> received = new System.Collections.Generic.List<string>();
            CMXMLXC11BF.__XMLCheck_UpdateProgressEventHandler updateProgress = (progress) => received.Add("UpdateProgress " + progress);
            CMXMLXC11BF.__XMLCheck_UpdateStatusEventHandler updateStatus = (status) => received.Add("UpdateStatus " + status);
            CMXMLXC11BF.__XMLCheck_FinishEventHandler finish = () => received.Add("Finish");
            CMXMLXC11BF.__XMLCheck_JumpEventHandler jump = (target) => received.Add("Jump " + target);
            CMXMLXC11BF.__XMLCheck_ListHideEventHandler listHide = () => received.Add("ListHide");
            CMXMLXC11BF.__XMLCheck_StartDataCheckEventHandler startDataCheck = () => received.Add("StartDataCheck");
            CMXMLXC11BF.__XMLCheck_SelectStandardEventHandler selectStandard = (standard) => received.Add("SelectStandard " + standard);
            CMXMLXC11BF.__XMLCheck_SelectStandardDesignEventHandler selectStandardDesign = (standardDesign) => received.Add("SelectStandardDesign " + standardDesign);
            events.add_UpdateProgress(updateProgress);
            events.add_UpdateStatus(updateStatus);
            events.add_Finish(finish);
            events.add_Jump(jump);
            events.add_ListHide(listHide);
            events.add_StartDataCheck(startDataCheck);
            events.add_SelectStandard(selectStandard);
            events.add_SelectStandardDesign(selectStandardDesign);
            // One connection per add, whatever the event kind: eight adds give eight sinks.
            Xunit.Assert.Equal(8, xmlCheck.Connections);
            xmlCheck.RaiseEvent("UpdateProgress", 7);
            xmlCheck.RaiseEvent("UpdateStatus", "s");
            xmlCheck.RaiseEvent("Finish");
            xmlCheck.RaiseEvent("Jump", "j");
            xmlCheck.RaiseEvent("ListHide");
            xmlCheck.RaiseEvent("StartDataCheck");
            xmlCheck.RaiseEvent("SelectStandard", "a");
            xmlCheck.RaiseEvent("SelectStandardDesign", "b");
            // The list follows the raise order and holds each entry once, which shows that no
            // event reached a sink of another kind; for instance, Finish did not reach the
            // UpdateProgress sink.
            Xunit.Assert.Equal(new string[] { "UpdateProgress 7", "UpdateStatus s", "Finish", "Jump j", "ListHide", "StartDataCheck", "SelectStandard a", "SelectStandardDesign b" }, received);
            events.remove_UpdateProgress(updateProgress);
            events.remove_UpdateStatus(updateStatus);
            events.remove_Finish(finish);
            events.remove_Jump(jump);
            events.remove_ListHide(listHide);
            events.remove_StartDataCheck(startDataCheck);
            events.remove_SelectStandard(selectStandard);
            events.remove_SelectStandardDesign(selectStandardDesign);
            Xunit.Assert.Equal(0, xmlCheck.Connections);
            // Zero references shows that the provider released the connection point after the last
            // remove, not only that the sinks are gone.
            Xunit.Assert.Equal(0, xmlCheck.ConnectionPointReferences);
            // Releasing the wrapper lets the container's references fall to zero, which frees the
            // handle on the Stubs.XMLCheck object.
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(xmlCheck.Component);
        }
        
        [Xunit.Fact]
        public void RemoveEndsTheFirstMatchingConnectionAndTheLastReleasesTheConnectionPoint()
        {
            Stubs.XMLCheck xmlCheck = new Stubs.XMLCheck();
            CMXMLXC11BF.__XMLCheck_Event events = Events(xmlCheck);
            int received = 0;
            CMXMLXC11BF.__XMLCheck_JumpEventHandler jump = (target) => received = (received + 1);
            events.add_Jump(jump);
            // Adding the same delegate twice gives two separate connections, as the count of 2
            // below shows.
            events.add_Jump(jump);
            Xunit.Assert.Equal(2, xmlCheck.Connections);
            events.remove_Jump(jump);
            Xunit.Assert.Equal(1, xmlCheck.Connections);
            xmlCheck.RaiseEvent("Jump", "j");
            // One call, not two, so the remove ended one of the two identical connections and left
            // the other working.
            Xunit.Assert.Equal(1, received);
            // A handler never added, and a handler of another kind, match nothing.
            events.remove_Jump((target) => { });
            events.remove_ListHide(() => { });
            Xunit.Assert.Equal(1, xmlCheck.Connections);
            // This remove ends the last connection, so the provider also releases the connection
            // point, dropping ConnectionPointReferences to 0.
            events.remove_Jump(jump);
            Xunit.Assert.Equal(0, xmlCheck.Connections);
            Xunit.Assert.Equal(0, xmlCheck.ConnectionPointReferences);
            // The next add finds the connection point again.
            events.add_Jump(jump);
            // The new sink receives the event, so received goes from 1 to 2.
            xmlCheck.RaiseEvent("Jump", "j");
            Xunit.Assert.Equal(2, received);
            events.remove_Jump(jump);
            Xunit.Assert.Equal(0, xmlCheck.Connections);
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(xmlCheck.Component);
        }
        
        [Xunit.Fact]
        public void DisposeEndsEveryConnectionAndReleasesTheConnectionPoint()
        {
            Stubs.XMLCheck xmlCheck = new Stubs.XMLCheck();
            CMXMLXC11BF.__XMLCheck_Event events = Events(xmlCheck);
            int received = 0;
            // Two handlers of different kinds, plus one ListHide delegate added twice, give four
            // connections for Dispose to end.
            events.add_UpdateStatus((status) => received = (received + 1));
            events.add_Finish(() => received = (received + 1));
            CMXMLXC11BF.__XMLCheck_ListHideEventHandler listHide = () => received = (received + 1);
            events.add_ListHide(listHide);
            events.add_ListHide(listHide);
            ((System.IDisposable)(events)).Dispose();
            // Dispose ended all four connections at once, including both duplicates, without any
            // remove call.
            Xunit.Assert.Equal(0, xmlCheck.Connections);
            Xunit.Assert.Equal(0, xmlCheck.ConnectionPointReferences);
            xmlCheck.RaiseEvent("UpdateStatus", "s");
            xmlCheck.RaiseEvent("Finish");
            xmlCheck.RaiseEvent("ListHide");
            // None of the three raised events reached a handler, so no sink was left advised.
            Xunit.Assert.Equal(0, received);
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(xmlCheck.Component);
        }
    }
}
