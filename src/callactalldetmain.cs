/*
 * Implements IILBO, IContext and IIlboCallOut for the callactalldet_ screen with fixed behaviour.
 * Each getter returns a constant: null, an empty string, 1 or true. Setters and hooks leave their
 * inputs as they found them and only clear out parameters. The methods form two groups. The first
 * is the direct interface calls such as GetDataItem or PerformTask. The second is hook variants
 * with _Start, _End, _After_..., _Before_..., _Inside_... and _ErrHdlr suffixes, which take the
 * same inputs by ref, mostly alongside a Hashtable of context items. Most catch blocks pass a call
 * description, an error code and the message to FillMessageObject and then rethrow. The class has
 * no fields, so no state carries from one call to the next.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;

using Plf.Ramco.WebCallout.Interface;
namespace callactalldet_
{
    /// <summary>
    /// Holds no fields, so the result of every method depends only on constants and never on
    /// earlier calls or on the order in which the host invokes them.
    /// </summary>
    public class callactalldetmain : IILBO, IContext, IIlboCallOut
    {
        #region Methods

        /// <summary>
        /// Returns null for any control ID, including null or empty IDs, so no control can be
        /// obtained through this object. If the catch path runs, sControlID "btnSave" is logged
        /// under ILBO0004 as: ep_ui_prf : GetControl(sControlID = "btnSave").
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                // Wrapping keeps the caught exception as InnerException together with its stack
                // trace. Callers then receive a plain System.Exception with the same Message, so a
                // catch for a more specific exception type no longer matches.
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns an empty string for every link, item name and instance number. Values passed to
        /// SetDataItem are not stored, so they never come back here.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception exp)
            {
                // nInstance is a long and is concatenated as its decimal text. For example, link
                // "L1", item "qty" and instance 3 produce: ep_ui_prf : GetDataItem(sLinkID = "L1",
                // sDataItemName = "qty", nInstance = 3).
                this.FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Discards the value. A following GetDataItem for the same link, item and instance still
        /// returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }
            catch (Exception exp)
            {
                // sValue goes verbatim into the message text, so whatever the caller tried to set
                // also appears in the session's message list when this path runs.
                this.FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo unchanged, so the caller's XML node is not filled in or altered by
        /// this screen.
        /// </summary>
        public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exp)
            {
                // The message reads nodeScreenInfo.OuterXml, so this path expects a non-null node.
                // The full serialized XML of the node becomes part of the logged text, and its
                // length grows with the node.
                this.FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns no global variable for any name.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception exp)
            {
                // ILBO0008 is also used by the GetVariable overload that takes ref parameters.
                // That overload writes the prefix callactalldetmain instead of ep_ui_prf, so the
                // prefix shows which of the two was running.
                this.FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Assigning sTargetURL before the try meets the C# rule that an out parameter must be set
        /// on every path out of the method. The method returns true with an empty target URL for
        /// any control, event name and event details.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                // Unlike the PerformTask hook variants, which log and return false, this direct
                // version logs and then rethrows.
                this.FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Reports exactly one instance for every link and item name, including ones this screen
        /// has never seen. Reading that single instance through GetDataItem yields an empty string.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns true without doing any work. ILBO0011 is shared with the PreProcess1 hooks
        /// further down.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns true without doing any work. Its failure code ILBO0012 is shared with the
        /// PreProcess2 hooks.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns true without doing any work. Its failure code ILBO0013 is shared with the
        /// PreProcess3 hooks.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Has an empty body, so resetting leaves every value as it was. Its code ILBO0002 matches
        /// the three ResetControls hooks.
        /// </summary>
        public void ResetControls()
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Writes nothing into nodeScreenInfo, so a caller that hands in a node to collect screen
        /// data gets it back unchanged.
        /// </summary>
        public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Neither sTabName nor sTaskName selects any behaviour, and nodeScreenInfo is returned
        /// untouched for every combination.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns an empty string as the display URL for every tab name, including null.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exp)
            {
                this.FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// The name and value are not stored, so a later GetContextValue does not reflect them.
        /// </summary>
        public void SetContextValue(string sContextName, System.Object sContextValue)
        {
            try
            {
            }
            catch (Exception exp)
            {
                // The value is concatenated without surrounding quotes. A null value therefore
                // leaves nothing after the equals sign, as in sContextValue = ). The integer 42
                // gives sContextValue = 42).
                this.FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns the boxed boolean true for any context name, even one never set. The
        /// GetContextValue hooks below return null instead, so the two paths give different
        /// answers.
        /// </summary>
        public System.Object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        #region New LBO Design Methods



        /// <summary>
        /// Each Constructor hook returns true. Their catch blocks rethrow without calling
        /// FillMessageObject, so a failure here adds no entry to the session's message object.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exp)
            {

                throw new Exception(exp.Message, exp);

            }
        }

        /// <summary>
        /// Called with the same shared context Hashtable by ref. It leaves the table reference and
        /// contents as they were and returns true.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exp)
            {

                throw new Exception(exp.Message, exp);

            }
        }

        /// <summary>
        /// Like the other Constructor hooks, it returns true and reports failures only through the
        /// rethrown exception, not through the message object.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exp)
            {

                throw new Exception(exp.Message, exp);

            }
        }

        /// <summary>
        /// Returns true. On failure it rethrows the wrapped exception without logging.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exp)
            {

                throw new Exception(exp.Message, exp);

            }
        }

        /// <summary>
        /// All three InitializeControls hooks log the same text, callactalldetmain :
        /// InitializeControls(), under ILBO0001. A recorded message therefore does not show which
        /// of the three hooks failed.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : InitializeControls()", "ILBO0001", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves htContextItems unchanged. Its catch block is identical to the Start hook's.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : InitializeControls()", "ILBO0001", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Receives the exception being handled by ref as exx. With an empty body, exx reaches the
        /// caller unchanged.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : InitializeControls()", "ILBO0001", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// The ResetControls hooks log under ILBO0002, the same code as the direct ResetControls
        /// method. Only the prefix, callactalldetmain versus ep_ui_prf, separates them in the
        /// message text.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : ResetControls()", "ILBO0002", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Performs no reset and does not modify htContextItems.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : ResetControls()", "ILBO0002", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves the passed exception exx as it is. Like the other ResetControls hooks, it logs
        /// ILBO0002 if its own body fails.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : ResetControls()", "ILBO0002", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// The AddViewInfo hooks share ILBO0003 and the text callactalldetmain : AddViewInfo(), so
        /// messages from the four hooks cannot be told apart.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : AddViewInfo()", "ILBO0003", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Receives the session manager and the session context by ref. Reassigning them would
        /// change the caller's references, but here both are passed back as received.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : AddViewInfo()", "ILBO0003", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Same parameters as the After_Context hook. It leaves the session manager, context and
        /// context items unchanged.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : AddViewInfo()", "ILBO0003", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Adds the exception by ref to the AddViewInfo parameters and leaves all four as received.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : AddViewInfo()", "ILBO0003", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns null for any control ID. The ref on sControlID would let the hook rewrite the ID
        /// seen by the caller, but it is not reassigned here.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns null for any control ID. Its catch block uses the same code and text as the
        /// Start hook.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// The try block is empty, so control always falls through to the return of null below.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return null;
        }

        /// <summary>
        /// The ref parameters would let the hook rewrite link, item name or instance for the
        /// caller. Here they are passed back untouched and an empty string is returned.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns an empty string for every link, item and instance, matching the direct
        /// GetDataItem.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Logs under ILBO0005 with the same text as the other GetDataItem hooks if its body fails.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            // Reached after the empty try block, so this hook's result is an empty string.
            return "";
        }

        /// <summary>
        /// The instance count is returned after the try block rather than inside it. With the empty
        /// body, the result is 1.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            // One instance, matching the direct GetDataItemInstances method.
            return 1;
        }

        /// <summary>
        /// Leaves sLinkID, sDataItemName and htContextItems unchanged and reports one instance.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new Exception(exp.Message, exp);
            }

            return 1;
        }

        /// <summary>
        /// Receives the exception by ref. It does not alter it, and the count below is still 1.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return 1;
        }

        /// <summary>
        /// The SetDataItem hooks share ILBO0007 and copy sValue into the logged text. None of them
        /// stores the value or changes the ref arguments.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Takes the same five ref parameters as the Start hook and leaves them all as passed.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// The exception arrives by ref as ex and is returned to the caller as it was.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Overloads GetVariable through its ref parameters and the added context table. It returns
        /// null for every variable name.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Unlike most hooks, this catch block logs and does not rethrow. A failure is reported
        /// through the false return below, and sTargetURL keeps the empty string assigned before
        /// the try.
        /// </summary>
        public bool PerformTask_Start(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                // ILBO0009 and the same PerformTask text are used by all six PerformTask hooks, so
                // a message does not identify which hook was running.
                this.FillMessageObject("callactalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
            }
            // Runs only after the catch block, because the try body returns directly. false is
            // then the sole sign of failure the caller receives.
            return false;
        }

        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref. None of them is reassigned, and the result is true with an empty target URL.
        /// </summary>
        public bool PerformTask_After_Context(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
            }
            return false;
        }

        /// <summary>
        /// Same parameters as After_Context. It returns true, leaving the service-related
        /// references as passed.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
            }
            return false;
        }

        /// <summary>
        /// Receives bServiceResult by ref. The result is true whatever bServiceResult holds, and
        /// bServiceResult itself is not changed.
        /// </summary>
        public bool PerformTask_After_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
            }
            return false;
        }

        /// <summary>
        /// Mirrors After_ExecuteService: true is returned, sTargetURL is cleared, and
        /// bServiceResult is left as it came in.
        /// </summary>
        public bool PerformTask_End(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns true from the try block with the passed exception ex untouched. False appears
        /// only if this hook's own body fails.
        /// </summary>
        public bool PerformTask_ErrHdlr(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
            }
            return false;
        }

        /// <summary>
        /// The UpdateScreenData hooks log under ILBO0010 and read nodeScreenInfo.OuterXml in their
        /// catch blocks. Each expects a non-null node there.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Receives the tab name by ref but does not branch on it. Every tab value passes through
        /// unchanged along with the node and the context table.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves the tab name, node and context items as passed.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Passes the exception ex back unchanged. It logs under ILBO0010 if its own body fails.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns true after its empty try block. ILBO0011 ties it to the direct PreProcess1.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess1()", "ILBO0011", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns true and leaves htContextItems as passed.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess1()", "ILBO0011", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns true even though it is handed an exception. The exception is left as it came in.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess1()", "ILBO0011", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// The PreProcess2 hooks, including After_ExecuteService, return true and log ILBO0012 with
        /// the text callactalldetmain : PreProcess2().
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess2()", "ILBO0012", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns true after the empty try.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess2()", "ILBO0012", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns true and leaves htContextItems unchanged.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess2()", "ILBO0012", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns true and passes the exception ex back unchanged.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess2()", "ILBO0012", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// The PreProcess3 hooks mirror the PreProcess2 set. They use the code ILBO0013 and return
        /// true.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess3()", "ILBO0013", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns true after the empty try.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess3()", "ILBO0013", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns true and leaves htContextItems unchanged.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess3()", "ILBO0013", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns true and passes the exception ex back unchanged.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : PreProcess3()", "ILBO0013", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns null for every context name. This differs from the direct GetContextValue, which
        /// returns true.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            // Reached after the empty try block, so every call produces null.
            return null;
        }

        /// <summary>
        /// Like the Start hook, it returns null for any name.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return null;
        }

        /// <summary>
        /// Returns null and leaves the exception ex unchanged.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return null;
        }

        /// <summary>
        /// sContextValue is an object passed by ref, so a hook could replace the caller's value.
        /// Here the name, the value and the context table all stay as they were.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                // As in the direct SetContextValue, the value is appended without quotes. A null
                // value therefore appears as nothing after the equals sign.
                this.FillMessageObject("callactalldetmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves the context name, value and table unchanged.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves all four ref arguments, including the exception ex, unchanged.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// The GetScreenData hooks log under ILBO0016 and embed the node's full OuterXml. None of
        /// them writes into nodeScreenInfo.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves sTabName, nodeScreenInfo and htContextItems unchanged.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves all four ref arguments, including the exception ex, unchanged.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// The GetTaskData, GetDisplayURL and ExecuteService hooks take no context Hashtable. Only
        /// the tab, task, node, URL or service arguments are passed.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves the tab name, task name and node unchanged.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves the exception ex and the other ref arguments unchanged. It logs ILBO0017 if its
        /// own body fails.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns an empty string from inside the try block. The End and ErrHdlr hooks below
        /// return theirs after the try, with the same result.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// The try block is empty, so the empty string below is returned for every tab name.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return "";
        }

        /// <summary>
        /// Leaves the exception ex unchanged and returns an empty display URL.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return "";
        }

        /// <summary>
        /// The class has no ExecuteService method of its own. These three hooks take the service
        /// name by ref, leave it unchanged, log under ILBO0019 and return true.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns true for any service name after the empty try block.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        /// <summary>
        /// Returns true and leaves both the service name and the exception ex unchanged.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exp)
            {
                this.FillMessageObject("callactalldetmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
                throw new Exception(exp.Message, exp);
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Records an error on the message object kept in the current HTTP session. The catch
        /// blocks above pass the call description, the error code and the caught exception's
        /// message. It returns nothing, and callers continue to their rethrow or their false return
        /// whatever happens here.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any exception raised while recording is caught and dropped by the empty catch block.
            // Causes include no current HTTP context, no session, a missing or mistyped
            // SessionManager entry, or a failing AddMessage. Recording can therefore never replace
            // the exception the caller is about to throw.
            try
            {
                // Casts the session entry stored under the key SessionManager. A missing entry
                // yields null, so the next line throws. An entry of another type throws
                // InvalidCastException here. Both are absorbed by the catch.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = ISManager.GetMessageObject();
                // Passes the arguments in this order: error code, message, method text, an empty
                // string and the fixed value "5". Every call from this class uses the same last
                // two values.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
