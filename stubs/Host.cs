// Stand-in for the web screen runtime (the host): not the host itself. It gives the current
// thread a request with session state, loads a call-out class by its type name and runs one
// screen through its hooks, printing each hook's answer.
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace ScreenHost
{
    public static class Host
    {
        /// <summary>
        /// Sets HttpContext.Current to a localhost request with real session state and puts a new
        /// session manager into the session under "SessionManager".
        /// </summary>
        public static SessionManager Start()
        {
            HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            HttpSessionStateContainer session = new HttpSessionStateContainer(Guid.NewGuid().ToString("N"),
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
                HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            HttpContext.Current = context;
            SessionManager manager = new SessionManager();
            context.Session["SessionManager"] = manager;
            return manager;
        }

        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: ScreenHost.exe <class> <tab> <control id> <event name> [event details]");
                return 1;
            }
            Type type = Type.GetType(args[0] + ", callactalldet_");
            if (type == null)
            {
                Console.Error.WriteLine("unknown call-out class: " + args[0]);
                return 1;
            }
            SessionManager manager = Start();
            RunScreen(Activator.CreateInstance(type), manager, args[1], args[2], args[3], args.Length > 4 ? args[4] : "");
            return 0;
        }

        private static void RunScreen(object callout, SessionManager manager, string sTabName, string sControlID, string sEventName, string sEventDetails)
        {
            IILBO ilbo = (IILBO)callout;
            IIlboCallOut hooks = (IIlboCallOut)callout;
            IContext context = (IContext)callout;
            ISessionManager sessionManager = manager;
            IMessage message = manager.GetMessageObject();
            IScreenObjectLauncher launcher = null;
            IDataBroker broker = null;
            Hashtable items = new Hashtable();
            string url;

            Show("Constructor_Start", hooks.Constructor_Start(ref items));
            hooks.AddViewInfo_Start(ref items);
            Show("AddViewInfo_Start");
            hooks.AddViewInfo_After_Context(ref items, ref sessionManager, ref context);
            Show("AddViewInfo_After_Context");
            hooks.AddViewInfo_End(ref items, ref sessionManager, ref context);
            Show("AddViewInfo_End");
            Show("Constructor_After_AddViewInfo", hooks.Constructor_After_AddViewInfo(ref items));
            hooks.InitializeControls_Start(ref items);
            Show("InitializeControls_Start");
            hooks.InitializeControls_End(ref items);
            Show("InitializeControls_End");
            Show("Constructor_After_InitializeControls", hooks.Constructor_After_InitializeControls(ref items));
            Show("Constructor_End", hooks.Constructor_End(ref items));

            hooks.ResetControls_Start(ref items);
            Show("ResetControls_Start");
            ilbo.ResetControls();
            Show("ResetControls");
            hooks.ResetControls_End(ref items);
            Show("ResetControls_End");

            Show("GetControl_Start", hooks.GetControl_Start(ref items, ref sControlID));
            Show("GetControl", ilbo.GetControl(sControlID));
            Show("GetControl_End", hooks.GetControl_End(ref items, ref sControlID));

            string sLinkID = sTabName;
            string sDataItemName = sControlID;
            long nInstance = 1;
            string sValue = sEventDetails;
            Show("GetDataItemInstances_Start", hooks.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref items));
            Show("GetDataItemInstances", ilbo.GetDataItemInstances(sLinkID, sDataItemName));
            Show("GetDataItemInstances_End", hooks.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref items));
            hooks.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref items);
            Show("SetDataItem_Start");
            ilbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            Show("SetDataItem");
            hooks.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref items);
            Show("SetDataItem_End");
            Show("GetDataItem_Start", hooks.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref items));
            Show("GetDataItem", ilbo.GetDataItem(sLinkID, sDataItemName, nInstance));
            Show("GetDataItem_End", hooks.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref items));

            string sVariable = sControlID;
            Show("GetVariable(string)", ilbo.GetVariable(sVariable));
            Show("GetVariable(ref string, ref Hashtable)", hooks.GetVariable(ref sVariable, ref items));

            Show("PreProcess1_Start", hooks.PreProcess1_Start(ref items));
            Show("PreProcess1", ilbo.PreProcess1());
            Show("PreProcess1_End", hooks.PreProcess1_End(ref items));
            Show("PreProcess2_Start", hooks.PreProcess2_Start(ref items));
            Show("PreProcess2", ilbo.PreProcess2());
            Show("PreProcess2_After_ExecuteService", hooks.PreProcess2_After_ExecuteService(ref items));
            Show("PreProcess2_End", hooks.PreProcess2_End(ref items));
            Show("PreProcess3_Start", hooks.PreProcess3_Start(ref items));
            Show("PreProcess3", ilbo.PreProcess3());
            Show("PreProcess3_After_ExecuteService", hooks.PreProcess3_After_ExecuteService(ref items));
            Show("PreProcess3_End", hooks.PreProcess3_End(ref items));

            bool bServiceResult = true;
            string sServiceName = sControlID + "_" + sEventName;
            ShowTask("PerformTask_Start", hooks.PerformTask_Start(sControlID, sEventName, sEventDetails, out url, ref items), url);
            ShowTask("PerformTask_After_Context", hooks.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker), url);
            ShowTask("PerformTask_Before_ExecuteService", hooks.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker), url);
            Show("ExecuteService_Start", hooks.ExecuteService_Start(ref sServiceName));
            Show("ExecuteService_End", hooks.ExecuteService_End(ref sServiceName));
            ShowTask("PerformTask_After_ExecuteService", hooks.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker, ref bServiceResult), url);
            ShowTask("PerformTask_End", hooks.PerformTask_End(sControlID, sEventName, sEventDetails, out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker, ref bServiceResult), url);
            ShowTask("PerformTask", ilbo.PerformTask(sControlID, sEventName, sEventDetails, out url), url);

            XmlNode node = new XmlDocument().CreateElement("screen");
            ((XmlElement)node).SetAttribute("tab", sTabName);
            hooks.GetScreenData_Start(ref sTabName, ref node, ref items);
            Show("GetScreenData_Start", node.OuterXml);
            ilbo.GetScreenData(sTabName, node);
            Show("GetScreenData", node.OuterXml);
            hooks.GetScreenData_End(ref sTabName, ref node, ref items);
            Show("GetScreenData_End", node.OuterXml);
            hooks.UpdateScreenData_Start(ref sTabName, ref node, ref items);
            Show("UpdateScreenData_Start", node.OuterXml);
            hooks.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref node, ref items);
            Show("UpdateScreenData_Inside_SelectCase_TabName", node.OuterXml);
            ilbo.UpdateScreenData(sTabName, node);
            Show("UpdateScreenData", node.OuterXml);
            hooks.UpdateScreenData_End(ref sTabName, ref node, ref items);
            Show("UpdateScreenData_End", node.OuterXml);

            string sTaskName = sEventName;
            hooks.GetTaskData_Start(ref sTabName, ref sTaskName, ref node);
            Show("GetTaskData_Start", node.OuterXml);
            ilbo.GetTaskData(sTabName, sTaskName, node);
            Show("GetTaskData", node.OuterXml);
            hooks.GetTaskData_End(ref sTabName, ref sTaskName, ref node);
            Show("GetTaskData_End", node.OuterXml);

            Show("GetDisplayURL_Start", hooks.GetDisplayURL_Start(ref sTabName));
            Show("GetDisplayURL", ilbo.GetDisplayURL(sTabName));
            Show("GetDisplayURL_End", hooks.GetDisplayURL_End(ref sTabName));

            string sContextName = sControlID;
            object sContextValue = sEventDetails;
            hooks.SetContextValue_Start(ref sContextName, ref sContextValue, ref items);
            Show("SetContextValue_Start");
            context.SetContextValue(sContextName, sContextValue);
            Show("SetContextValue");
            hooks.SetContextValue_End(ref sContextName, ref sContextValue, ref items);
            Show("SetContextValue_End");
            Show("GetContextValue_Start", hooks.GetContextValue_Start(ref sContextName, ref items));
            Show("GetContextValue", context.GetContextValue(sContextName));
            Show("GetContextValue_End", hooks.GetContextValue_End(ref sContextName, ref items));

            Message messages = (Message)manager.GetMessageObject();
            if (messages.Entries.Count == 0)
            {
                Console.WriteLine("messages: none");
            }
            foreach (string[] entry in messages.Entries)
            {
                Console.WriteLine("message: " + string.Join(" | ", entry));
            }
        }

        private static void Show(string sHook)
        {
            Console.WriteLine(sHook + ": done");
        }

        private static void Show(string sHook, object answer)
        {
            Console.WriteLine(sHook + ": " + Text(answer));
        }

        private static void ShowTask(string sHook, bool answer, string sTargetURL)
        {
            Console.WriteLine(sHook + ": " + Text(answer) + ", sTargetURL = " + Text(sTargetURL));
        }

        private static string Text(object value)
        {
            if (value == null)
            {
                return "null";
            }
            return value as string == "" ? "\"\"" : value.ToString();
        }
    }
}
