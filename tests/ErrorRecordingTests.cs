/*
 * Runs each callout class listed by CallOuts.Names against a host-started session and checks what
 * FillMessageObject records in that session's Message object. The tests run serially because they
 * swap the static HttpContext.Current.
 */
using System.Web;
using ScreenHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace callactalldet_.Tests
{
    public class ErrorRecordingTests
    {
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void FillMessageObjectAddsOneEntryToTheSessionMessageObject(string className)
        {
            Message message = (Message)Host.Start().GetMessageObject();
            dynamic callout = CallOuts.Create(className);

            callout.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "failed");

            Assert.Single(message.Entries);
            // The stored entry reorders the arguments as code, text, then source, followed by an
            // empty field and "5".
            Assert.Equal(new[] { "ILBO0011", "failed", "ep_ui_prf : PreProcess1()", "", "5" }, message.Entries[0]);
        }

        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void FillMessageObjectWithoutASessionManagerRecordsNothing(string className)
        {
            Message message = (Message)Host.Start().GetMessageObject();
            HttpContext started = HttpContext.Current;
            dynamic callout = CallOuts.Create(className);

            // The first call runs with no HttpContext at all; restoring the context afterwards
            // keeps later tests working.
            HttpContext.Current = null;
            callout.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "failed");
            HttpContext.Current = started;
            // The second call has a session but no SessionManager entry, so neither call may add
            // an entry.
            started.Session.Remove("SessionManager");
            callout.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "failed");

            Assert.Empty(message.Entries);
        }
    }
}
