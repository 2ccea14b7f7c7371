using System;
using Ramco.VW.RT.Web.Core;
using ScreenHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace callactalldet_.Tests
{
    public class ErrorRecordingTests
    {
        [Theory]
        [InlineData("callactalldet_.callactalldetmain")]
        [InlineData("callactalldet_.callactadetepmain")]
        public void FillMessageObjectAddsOneEntryToTheSessionMessageObject(string className)
        {
            Message message = (Message)Host.Start().GetMessageObject();
            dynamic callout = Activator.CreateInstance(Type.GetType(className + ", callactalldet_"));

            callout.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "failed");

            Assert.Single(message.Entries);
            Assert.Equal(new[] { "ILBO0011", "failed", "ep_ui_prf : PreProcess1()", "", "5" }, message.Entries[0]);
        }
    }
}
