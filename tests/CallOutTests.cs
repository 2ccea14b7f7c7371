/*
 * Runs every staged hook and every screen method of each call-out class in CallOuts.Names, and
 * checks that each one gives a neutral answer and leaves its ref arguments alone. Each theory
 * creates the class by its type name and casts the same object to IIlboCallOut, IILBO and
 * IContext. It then calls the hooks in the order the screen runs them and asserts the answers.
 * Finally it uses Assert.Same on copies taken before the first call, to prove that no hook swapped
 * an argument through ref. xUnit builds a new CallOutTests for each test case, so the fields items
 * and ex start fresh every time.
 */
using System;
using System.Collections;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using ScreenHost;
using Xunit;

namespace callactalldet_.Tests
{
    /// <summary>
    /// Supplies the call-out classes under test and creates them the way the host does, so that
    /// every theory below runs once per class.
    /// </summary>
    public static class CallOuts
    {
        /// <summary>
        /// Each name must be namespace-qualified and must live in the callactalldet_ assembly,
        /// because Create appends that assembly name. Adding a class here puts it through every
        /// theory in this file.
        /// </summary>
        public static readonly TheoryData<string> Names = new TheoryData<string>
        {
            "callactalldet_.callactalldetmain",
            "callactalldet_.callactadetepmain",
        };

        /// <summary>
        /// Creates the class from its type name, as the host does.
        /// </summary>
        public static object Create(string className)
        {
            // Type.GetType gives null for a name it cannot find, and Activator.CreateInstance then
            // throws ArgumentNullException, so a misspelt name fails the test at creation. The
            // class also needs a public parameterless constructor.
            return Activator.CreateInstance(Type.GetType(className + ", callactalldet_"));
        }
    }

    public class CallOutTests
    {
        /// <summary>
        /// Passed by ref to nearly every hook. A test copies it into givenItems before the first
        /// call, so a hook that assigns a new table changes this field and makes the Assert.Same
        /// checks fail.
        /// </summary>
        private Hashtable items = new Hashtable();
        /// <summary>
        /// Passed by ref to the _ErrHdlr hooks even though nothing has failed. A handler that
        /// replaces it, or sets it to null, breaks the Assert.Same check against givenException.
        /// </summary>
        private Exception ex = new Exception("failed");

        /// <summary>
        /// The caller must copy both fields into locals before its first hook call; comparing
        /// against copies taken later would prove nothing.
        /// </summary>
        private void AssertArgumentsKept(Hashtable givenItems, Exception givenException)
        {
            Assert.Same(givenItems, items);
            Assert.Same(givenException, ex);
        }

        /// <summary>
        /// Follows the host's construction order: Constructor_Start, the three AddViewInfo stages,
        /// Constructor_After_AddViewInfo, the InitializeControls stages,
        /// Constructor_After_InitializeControls, Constructor_End, and then the reset. Every bool
        /// hook in it must answer true.
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void ConstructionGoesOnAndKeepsItsArguments(string className)
        {
            object callout = CallOuts.Create(className);
            IIlboCallOut hooks = (IIlboCallOut)callout;
            Hashtable givenItems = items;
            Exception givenException = ex;
            // Each ref argument is paired with a given copy, so the Assert.Same calls at the end
            // can catch a hook that reassigns it. The context is the call-out object itself.
            ISessionManager manager = new SessionManager(), givenManager = manager;
            IContext context = (IContext)callout, givenContext = context;

            Assert.True(hooks.Constructor_Start(ref items));
            hooks.AddViewInfo_Start(ref items);
            hooks.AddViewInfo_After_Context(ref items, ref manager, ref context);
            hooks.AddViewInfo_End(ref items, ref manager, ref context);
            // The error handlers are called with ex, not thrown, and must leave every argument as
            // it was.
            hooks.AddViewInfo_ErrHdlr(ref items, ref manager, ref context, ref ex);
            Assert.True(hooks.Constructor_After_AddViewInfo(ref items));
            hooks.InitializeControls_Start(ref items);
            hooks.InitializeControls_End(ref items);
            hooks.InitializeControls_ErrHdlr(ref items, ref ex);
            Assert.True(hooks.Constructor_After_InitializeControls(ref items));
            Assert.True(hooks.Constructor_End(ref items));
            hooks.ResetControls_Start(ref items);
            ((IILBO)callout).ResetControls();
            hooks.ResetControls_End(ref items);
            hooks.ResetControls_ErrHdlr(ref items, ref ex);

            AssertArgumentsKept(givenItems, givenException);
            Assert.Same(givenManager, manager);
            Assert.Same(givenContext, context);
        }

        /// <summary>
        /// The two GetControl hooks, the GetControl error handler and IILBO.GetControl must all
        /// give null for "btnSearch". Only ex is checked for being kept here; items is not.
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void ControlLookupSuppliesNoControl(string className)
        {
            object callout = CallOuts.Create(className);
            IIlboCallOut hooks = (IIlboCallOut)callout;
            Exception givenException = ex;
            string sControlID = "btnSearch";

            Assert.Null(hooks.GetControl_Start(ref items, ref sControlID));
            Assert.Null(((IILBO)callout).GetControl(sControlID));
            Assert.Null(hooks.GetControl_End(ref items, ref sControlID));
            Assert.Null(hooks.GetControl_ErrHdlr(ref items, ref sControlID, ref ex));
            Assert.Same(givenException, ex);
        }

        /// <summary>
        /// Sets "Smith" and then expects "" from every GetDataItem path, so the class must not
        /// store the value. The instance count must be 1 from both the hooks and IILBO.
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void DataItemsKeepNoValueAndHaveOneInstance(string className)
        {
            object callout = CallOuts.Create(className);
            IILBO ilbo = (IILBO)callout;
            IIlboCallOut hooks = (IIlboCallOut)callout;
            Hashtable givenItems = items;
            Exception givenException = ex;
            string sLinkID = "MAIN", sDataItemName = "txtName", sValue = "Smith";
            long nInstance = 1;

            hooks.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref items);
            ilbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            hooks.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref items);
            hooks.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref items, ref ex);
            Assert.Equal("", hooks.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref items));
            Assert.Equal("", ilbo.GetDataItem(sLinkID, sDataItemName, nInstance));
            Assert.Equal("", hooks.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref items));
            Assert.Equal("", hooks.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref items, ref ex));
            Assert.Equal(1, hooks.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref items));
            Assert.Equal(1, ilbo.GetDataItemInstances(sLinkID, sDataItemName));
            Assert.Equal(1, hooks.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref items));
            Assert.Equal(1, hooks.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref items, ref ex));

            // The comparison packs all four values into object arrays so they are checked
            // together. Elements are compared as boxed objects, so the expected value must be 1L:
            // a boxed int 1 does not equal a boxed long 1.
            Assert.Equal(new object[] { "MAIN", "txtName", 1L, "Smith" }, new object[] { sLinkID, sDataItemName, nInstance, sValue });
            AssertArgumentsKept(givenItems, givenException);
        }

        /// <summary>
        /// Both GetVariable overloads, on IILBO and on the hooks, must give null for the same name.
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void GlobalVariablesAreNotSupplied(string className)
        {
            object callout = CallOuts.Create(className);
            string sVariable = "ouinstance";

            Assert.Null(((IILBO)callout).GetVariable(sVariable));
            Assert.Null(((IIlboCallOut)callout).GetVariable(ref sVariable, ref items));
        }

        /// <summary>
        /// Every PerformTask stage, its error handler and IILBO.PerformTask must answer true and
        /// set sTargetURL to "".
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void TaskEventGoesOnWithNoTargetUrl(string className)
        {
            object callout = CallOuts.Create(className);
            IIlboCallOut hooks = (IIlboCallOut)callout;
            Exception givenException = ex;
            IContext context = (IContext)callout;
            ISessionManager manager = new SessionManager();
            IMessage message = manager.GetMessageObject();
            // The host passes null here, so the hooks must accept a null launcher and a null
            // broker.
            IScreenObjectLauncher launcher = null;
            IDataBroker broker = null;
            // Starts as false so that the assertion after the calls can detect any hook that sets
            // bServiceResult to true through ref.
            bool bServiceResult = false;
            string url;
            // In each call such as goesOn(hook(out url, ...), url), arguments are evaluated left
            // to right. The hook therefore assigns url before the second argument reads it.
            Action<bool, string> goesOn = (answer, sTargetURL) =>
            {
                Assert.True(answer);
                Assert.Equal("", sTargetURL);
            };

            goesOn(hooks.PerformTask_Start("btnSearch", "click", "", out url, ref items), url);
            goesOn(hooks.PerformTask_After_Context("btnSearch", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker), url);
            goesOn(hooks.PerformTask_Before_ExecuteService("btnSearch", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker), url);
            goesOn(hooks.PerformTask_After_ExecuteService("btnSearch", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref bServiceResult), url);
            goesOn(hooks.PerformTask_End("btnSearch", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref bServiceResult), url);
            goesOn(hooks.PerformTask_ErrHdlr("btnSearch", "click", "", out url, ref items, ref ex), url);
            goesOn(((IILBO)callout).PerformTask("btnSearch", "click", "", out url), url);

            // After_ExecuteService and End receive bServiceResult by ref; it must still be false
            // afterwards.
            Assert.False(bServiceResult);
            Assert.Same(givenException, ex);
        }

        /// <summary>
        /// Every ExecuteService hook must answer true and leave both the service name and ex
        /// unchanged.
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void ServiceExecutionGoesOnForTheGivenService(string className)
        {
            IIlboCallOut hooks = (IIlboCallOut)CallOuts.Create(className);
            Exception givenException = ex;
            string sServiceName = "searchsrv";

            Assert.True(hooks.ExecuteService_Start(ref sServiceName));
            Assert.True(hooks.ExecuteService_End(ref sServiceName));
            Assert.True(hooks.ExecuteService_ErrHdlr(ref sServiceName, ref ex));
            Assert.Equal("searchsrv", sServiceName);
            Assert.Same(givenException, ex);
        }

        /// <summary>
        /// All three pre-process stages, including their _After_ExecuteService and error handlers,
        /// must answer true, and so must IILBO's PreProcess1 to PreProcess3.
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void PreProcessingIsNeverBlocked(string className)
        {
            object callout = CallOuts.Create(className);
            IILBO ilbo = (IILBO)callout;
            IIlboCallOut hooks = (IIlboCallOut)callout;
            Exception givenException = ex;

            Assert.True(hooks.PreProcess1_Start(ref items));
            Assert.True(ilbo.PreProcess1());
            Assert.True(hooks.PreProcess1_End(ref items));
            Assert.True(hooks.PreProcess1_ErrHdlr(ref items, ref ex));
            Assert.True(hooks.PreProcess2_Start(ref items));
            Assert.True(ilbo.PreProcess2());
            Assert.True(hooks.PreProcess2_After_ExecuteService(ref items));
            Assert.True(hooks.PreProcess2_End(ref items));
            Assert.True(hooks.PreProcess2_ErrHdlr(ref items, ref ex));
            Assert.True(hooks.PreProcess3_Start(ref items));
            Assert.True(ilbo.PreProcess3());
            Assert.True(hooks.PreProcess3_After_ExecuteService(ref items));
            Assert.True(hooks.PreProcess3_End(ref items));
            Assert.True(hooks.PreProcess3_ErrHdlr(ref items, ref ex));
            Assert.Same(givenException, ex);
        }

        /// <summary>
        /// Builds a new document on each call, so tests never share a node. The result is the
        /// &lt;screen&gt; root with one control child.
        /// </summary>
        private static XmlNode ScreenNode()
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<screen tab=\"MAIN\"><control id=\"txtName\">Smith</control></screen>");
            return document.DocumentElement;
        }

        /// <summary>
        /// Taken before the first call. Comparing OuterXml catches any changed attribute, child or
        /// text, including a node swapped through ref for one with different XML, although a swap
        /// for an identical copy would still pass.
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void ScreenDataLeavesTheScreenNodeAsBuilt(string className)
        {
            object callout = CallOuts.Create(className);
            IILBO ilbo = (IILBO)callout;
            IIlboCallOut hooks = (IIlboCallOut)callout;
            Exception givenException = ex;
            string sTabName = "MAIN";
            XmlNode node = ScreenNode();
            string built = node.OuterXml;

            hooks.GetScreenData_Start(ref sTabName, ref node, ref items);
            ilbo.GetScreenData(sTabName, node);
            hooks.GetScreenData_End(ref sTabName, ref node, ref items);
            hooks.GetScreenData_ErrHdlr(ref sTabName, ref node, ref items, ref ex);
            hooks.UpdateScreenData_Start(ref sTabName, ref node, ref items);
            hooks.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref node, ref items);
            ilbo.UpdateScreenData(sTabName, node);
            hooks.UpdateScreenData_End(ref sTabName, ref node, ref items);
            hooks.UpdateScreenData_ErrHdlr(ref sTabName, ref node, ref items, ref ex);

            Assert.Equal(built, node.OuterXml);
            Assert.Same(givenException, ex);
        }

        /// <summary>
        /// Runs the task data stages on the same kind of screen node. As above, the node's XML must
        /// come back exactly as it was built.
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void TaskDataLeavesTheScreenNodeAsBuilt(string className)
        {
            object callout = CallOuts.Create(className);
            IIlboCallOut hooks = (IIlboCallOut)callout;
            Exception givenException = ex;
            string sTabName = "MAIN", sTaskName = "click";
            XmlNode node = ScreenNode();
            string built = node.OuterXml;

            hooks.GetTaskData_Start(ref sTabName, ref sTaskName, ref node);
            ((IILBO)callout).GetTaskData(sTabName, sTaskName, node);
            hooks.GetTaskData_End(ref sTabName, ref sTaskName, ref node);
            hooks.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref node, ref ex);

            Assert.Equal(built, node.OuterXml);
            Assert.Same(givenException, ex);
        }

        /// <summary>
        /// Every display URL path, both hooks, the error handler and IILBO.GetDisplayURL, must give
        /// "".
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void DisplayUrlAddsNothing(string className)
        {
            object callout = CallOuts.Create(className);
            IIlboCallOut hooks = (IIlboCallOut)callout;
            Exception givenException = ex;
            string sTabName = "MAIN";

            Assert.Equal("", hooks.GetDisplayURL_Start(ref sTabName));
            Assert.Equal("", ((IILBO)callout).GetDisplayURL(sTabName));
            Assert.Equal("", hooks.GetDisplayURL_End(ref sTabName));
            Assert.Equal("", hooks.GetDisplayURL_ErrHdlr(ref sTabName, ref ex));
            Assert.Same(givenException, ex);
        }

        /// <summary>
        /// After "2" is set, IContext.GetContextValue must return a boxed bool true rather than the
        /// value that was set. Assert.IsType&lt;bool&gt; demands exactly that type and returns the
        /// unboxed value for Assert.True. The GetContextValue hooks must give null.
        /// </summary>
        [Theory, MemberData(nameof(CallOuts.Names), MemberType = typeof(CallOuts))]
        public void ContextValueAnswersTrueWhateverWasSet(string className)
        {
            object callout = CallOuts.Create(className);
            IContext context = (IContext)callout;
            IIlboCallOut hooks = (IIlboCallOut)callout;
            Exception givenException = ex;
            string sContextName = "ouinstance";
            object sContextValue = "2";

            hooks.SetContextValue_Start(ref sContextName, ref sContextValue, ref items);
            context.SetContextValue(sContextName, sContextValue);
            hooks.SetContextValue_End(ref sContextName, ref sContextValue, ref items);
            hooks.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref items, ref ex);

            Assert.True(Assert.IsType<bool>(context.GetContextValue(sContextName)));
            Assert.Null(hooks.GetContextValue_Start(ref sContextName, ref items));
            Assert.Null(hooks.GetContextValue_End(ref sContextName, ref items));
            Assert.Null(hooks.GetContextValue_ErrHdlr(ref sContextName, ref items, ref ex));
            Assert.Same(givenException, ex);
        }
    }
}
