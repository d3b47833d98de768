// Stand-in for the screen runtime, which can't be had here: it loads the callout and plays one
// screen request through it, calling each action's hooks in the order that the callout gives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using rtessvewcldt_;

namespace ScreenRuntime
{
    /// <summary>
    /// Holds one handler for the whole run; Main creates it, and both Play and Step reach it
    /// through the static field.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Static so that Step can record failures through FillMessageObject without being handed
        /// the handler; Main assigns it before the first Step runs.
        /// </summary>
        static IlboScreenHandler handler;

        // Usage: Example.exe [--hashtable] <tab name> <control ID> <event name> [name=value ...]
        public static int Main(string[] args)
        {
            // The flag may stand anywhere among the arguments and is removed before the positional
            // ones are read, so "main --hashtable btn Click" still gives tab main, control btn and
            // event Click.
            bool bHashtable = args.Contains("--hashtable");
            args = args.Where(a => a != "--hashtable").ToArray();
            // Fewer than three positional arguments end the run with exit code 2, before any
            // session or handler is made. Otherwise Main returns 0 even when steps failed, because
            // Step catches every failure of an action.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: Example.exe [--hashtable] <tab name> <control ID> <event name> [name=value ...]");
                return 2;
            }
            string sTabName = args[0], sControlID = args[1], sEventName = args[2];

            // Builds an in-memory request and response so that HttpContext.Current and its Session
            // exist outside a web server; the session is in-process, with a 20-minute timeout.
            var context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("id", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = context;
            // Play and the handler's FillMessageObject both find the session manager under the key
            // "SessionManager"; the tests show that failures are not recorded when it sits under
            // any other key.
            HttpContext.Current.Session["SessionManager"] = new SessionManager();

            handler = new IlboScreenHandler();
            // The flag chooses the type argument of Play, and with it which overload of each
            // context-taking hook is bound.
            if (bHashtable)
                Play(new Hashtable(), sTabName, sControlID, sEventName, args.Skip(3));
            else
                Play(new Dictionary<string, object>(), sTabName, sControlID, sEventName, args.Skip(3));
            return 0;
        }

        // Plays the request with the context type T, so that each hook call binds to the
        // overload that takes T.
        static void Play<T>(T htContextItems, string sTabName, string sControlID, string sEventName, IEnumerable<string> dataItems)
        {
            // ISManager, ISMContext, IMsg, IHandler and IDBroker are passed by ref into the hooks,
            // so a hook may replace them, and every later step sees the replacement because all
            // the lambdas share these captured locals; IHandler and IDBroker start as null.
            ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            // Typed dynamic because a call passing ref T cannot bind at compile time to overloads
            // that take Hashtable or Dictionary. At run time the binder picks the overload for the
            // actual T, and a hook missing for that type throws inside its Step and is recorded
            // like any other failure.
            dynamic h = handler;
            // The same object seen through IILBO and IContext, so the actions are called through
            // those interfaces, which also reaches members implemented explicitly.
            IILBO ilbo = handler;
            IContext ISMContext = handler;
            IMessage IMsg = ISManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // Taken once, before any hook runs. With T as Dictionary it is that same instance;
            // with T as Hashtable it is a new empty dictionary. A hook that later assigns a new
            // context through ref does not change what the asynchronous hooks receive.
            var dictContextItems = htContextItems as Dictionary<string, object> ?? new Dictionary<string, object>();
            var doc = new XmlDocument();
            // The root element of a fresh document, tagged with the tab name, is the node that the
            // screen-data and task-data calls read and fill; its OuterXml is printed after each
            // call, so changes made by the actions or by the End hooks show up.
            XmlNode nodeScreenInfo = doc.AppendChild(doc.CreateElement("screen"));
            ((XmlElement)nodeScreenInfo).SetAttribute("tab", sTabName);
            // One argument set drives every hook. The tab name doubles as link ID and variable
            // name, and the event name serves as the service name and as the value of the context
            // entry "EventName". For "main btnSave Click" that gives link ID "main", service
            // "Click" and EventName = "Click".
            string sTargetURL, sLinkID = sTabName, sService = sEventName, sVariable = sTabName, sContextName = "EventName";
            object oContextValue = sEventName;
            bool bServiceResult = false;

            // Each Step runs the Start hook, then the action itself, then the End hook. Because
            // all the lambdas share Play's locals, a value a Start hook writes back through ref is
            // what the action and the later hooks receive. The constructor hooks have no error
            // hook, so a failure here is only printed and recorded.
            Step("Constructor", () =>
            {
                Say("Constructor_Start", h.Constructor_Start(ref htContextItems));
                Say("Constructor_After_AddViewInfo", h.Constructor_After_AddViewInfo(ref htContextItems));
                Say("Constructor_After_InitializeControls", h.Constructor_After_InitializeControls(ref htContextItems));
                Say("Constructor_End", h.Constructor_End(ref htContextItems));
            }, null);
            Step("AddViewInfo", () =>
            {
                // These hooks return nothing, so only the call name is printed.
                h.AddViewInfo_Start(ref htContextItems); Say("AddViewInfo_Start");
                h.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext); Say("AddViewInfo_After_Context");
                h.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext); Say("AddViewInfo_End");
            }, e => h.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref e));
            Step("InitializeControls", () =>
            {
                h.InitializeControls_Start(ref htContextItems); Say("InitializeControls_Start");
                h.InitializeControls_End(ref htContextItems); Say("InitializeControls_End");
            }, e => h.InitializeControls_ErrHdlr(ref htContextItems, ref e));
            Step("ResetControls", () =>
            {
                h.ResetControls_Start(ref htContextItems); Say("ResetControls_Start");
                ilbo.ResetControls(); Say("ResetControls");
                h.ResetControls_End(ref htContextItems); Say("ResetControls_End");
            }, e => h.ResetControls_ErrHdlr(ref htContextItems, ref e));
            // The preprocessing actions return a value that is printed, but a false result does
            // not stop the later steps; only exceptions count as failures.
            Step("PreProcess1", () =>
            {
                Say("PreProcess1_Start", h.PreProcess1_Start(ref htContextItems));
                Say("PreProcess1", ilbo.PreProcess1());
                Say("PreProcess1_End", h.PreProcess1_End(ref htContextItems));
            }, e => h.PreProcess1_ErrHdlr(ref htContextItems, ref e));
            Step("PreProcess2", () =>
            {
                Say("PreProcess2_Start", h.PreProcess2_Start(ref htContextItems));
                Say("PreProcess2", ilbo.PreProcess2());
                Say("PreProcess2_After_ExecuteService", h.PreProcess2_After_ExecuteService(ref htContextItems));
                Say("PreProcess2_End", h.PreProcess2_End(ref htContextItems));
            }, e => h.PreProcess2_ErrHdlr(ref htContextItems, ref e));
            Step("PreProcess3", () =>
            {
                Say("PreProcess3_Start", h.PreProcess3_Start(ref htContextItems));
                Say("PreProcess3", ilbo.PreProcess3());
                Say("PreProcess3_After_ExecuteService", h.PreProcess3_After_ExecuteService(ref htContextItems));
                Say("PreProcess3_End", h.PreProcess3_End(ref htContextItems));
            }, e => h.PreProcess3_ErrHdlr(ref htContextItems, ref e));
            Step("GetScreenData", () =>
            {
                // The node is printed after the action and again after the End hook, so a change
                // made by GetScreenData_End can be told apart from one made by the action.
                h.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems); Say("GetScreenData_Start");
                ilbo.GetScreenData(sTabName, nodeScreenInfo); Say("GetScreenData", nodeScreenInfo.OuterXml);
                h.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems); Say("GetScreenData_End", nodeScreenInfo.OuterXml);
            }, e => h.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref e));
            Step("GetTaskData", () =>
            {
                // The task-data hooks take no context, so they are called on handler directly and
                // bound at compile time; the same holds for the ExecuteService and GetDisplayURL
                // hooks below.
                handler.GetTaskData_Start(ref sTabName, ref sControlID, ref nodeScreenInfo); Say("GetTaskData_Start");
                ilbo.GetTaskData(sTabName, sControlID, nodeScreenInfo); Say("GetTaskData", nodeScreenInfo.OuterXml);
                handler.GetTaskData_End(ref sTabName, ref sControlID, ref nodeScreenInfo); Say("GetTaskData_End", nodeScreenInfo.OuterXml);
            }, e => handler.GetTaskData_ErrHdlr(ref sTabName, ref sControlID, ref nodeScreenInfo, ref e));
            Step("GetControl", () =>
            {
                // A Start hook that rewrites sControlID through ref changes the control the action
                // looks up, and also the ID used by every later step.
                Say("GetControl_Start", h.GetControl_Start(ref htContextItems, ref sControlID));
                Say("GetControl", ilbo.GetControl(sControlID));
                Say("GetControl_End", h.GetControl_End(ref htContextItems, ref sControlID));
            }, e => h.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref e));
            Step("GetVariable", () =>
            {
                // This hook has no _Start or _End suffix and runs once, before the action, with
                // the name passed by ref, so it may change which variable is read.
                Say("GetVariable (hook)", h.GetVariable(ref sVariable, ref htContextItems));
                Say("GetVariable", ilbo.GetVariable(sVariable));
            }, null);
            // Each extra argument is one data item, handled in command-line order by set,
            // instance-count and get steps; the locals declared in the loop body give each item's
            // lambdas their own copies.
            foreach (string sItem in dataItems)
            {
                // Splits at the first '=', so "note=a=b" sets item note to "a=b", while "flag"
                // with no '=' gives name flag and a null value.
                int nEquals = sItem.IndexOf('=');
                string sDataItemName = nEquals < 0 ? sItem : sItem.Substring(0, nEquals), sValue = nEquals < 0 ? null : sItem.Substring(nEquals + 1);
                // Every item is written and read at instance 1.
                long nInstance = 1;
                Step("SetDataItem", () =>
                {
                    h.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems); Say("SetDataItem_Start");
                    // Checked after the Start hook, which receives sValue by ref, so a hook can
                    // supply a value for a bare name. Otherwise the FormatException goes to
                    // SetDataItem_ErrHdlr and is recorded, and the instance and get steps for that
                    // name still run.
                    if (sValue == null)
                        throw new FormatException("data item \"" + sItem + "\" is not given as name=value");
                    ilbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue); Say("SetDataItem(" + sDataItemName + " = " + sValue + ")");
                    h.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems); Say("SetDataItem_End");
                }, e => h.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref e));
                Step("GetDataItemInstances", () =>
                {
                    Say("GetDataItemInstances_Start", h.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
                    Say("GetDataItemInstances(" + sDataItemName + ")", ilbo.GetDataItemInstances(sLinkID, sDataItemName));
                    Say("GetDataItemInstances_End", h.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
                }, e => h.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref e));
                Step("GetDataItem", () =>
                {
                    Say("GetDataItem_Start", h.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
                    Say("GetDataItem(" + sDataItemName + ")", ilbo.GetDataItem(sLinkID, sDataItemName, nInstance));
                    Say("GetDataItem_End", h.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
                }, e => h.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref e));
            }
            Step("SetContextValue", () =>
            {
                h.SetContextValue_Start(ref sContextName, ref oContextValue, ref htContextItems); Say("SetContextValue_Start");
                ISMContext.SetContextValue(sContextName, oContextValue); Say("SetContextValue(" + sContextName + " = " + oContextValue + ")");
                h.SetContextValue_End(ref sContextName, ref oContextValue, ref htContextItems); Say("SetContextValue_End");
            }, e => h.SetContextValue_ErrHdlr(ref sContextName, ref oContextValue, ref htContextItems, ref e));
            Step("GetContextValue", () =>
            {
                Say("GetContextValue_Start", h.GetContextValue_Start(ref sContextName, ref htContextItems));
                Say("GetContextValue(" + sContextName + ")", ISMContext.GetContextValue(sContextName));
                Say("GetContextValue_End", h.GetContextValue_End(ref sContextName, ref htContextItems));
            }, e => h.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref e));
            Step("PerformTask", () =>
            {
                // Each PerformTask hook writes sTargetURL through out, so the printed URL is
                // whatever the latest hook or the action produced.
                Say("PerformTask_Start", h.PerformTask_Start(sControlID, sEventName, "", out sTargetURL, ref htContextItems), sTargetURL);
                Say("PerformTask_After_Context", h.PerformTask_After_Context(sControlID, sEventName, "", out sTargetURL, ref htContextItems,
                    ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
                Say("PerformTask_Before_ExecuteService", h.PerformTask_Before_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextItems,
                    ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
                // Nested in its own Step, so a failing service is handled by
                // ExecuteService_ErrHdlr and recorded, while the outer After_ExecuteService and
                // End hooks still run. In that case bServiceResult is still false unless
                // ilbo.PerformTask returned.
                Step("ExecuteService", () =>
                {
                    Say("ExecuteService_Start", handler.ExecuteService_Start(ref sService));
                    bServiceResult = ilbo.PerformTask(sControlID, sEventName, "", out sTargetURL);
                    Say("PerformTask", bServiceResult, sTargetURL);
                    Say("ExecuteService_End", handler.ExecuteService_End(ref sService));
                }, e => handler.ExecuteService_ErrHdlr(ref sService, ref e));
                Say("PerformTask_After_ExecuteService", h.PerformTask_After_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextItems,
                    ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
                Say("PerformTask_End", h.PerformTask_End(sControlID, sEventName, "", out sTargetURL, ref htContextItems,
                    ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            }, e => h.PerformTask_ErrHdlr(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref e));
            // Runs after PerformTask, so the screen node reflects whatever the task and its hooks
            // changed; the Inside_SelectCase_TabName hook runs between the Start hook and the
            // action.
            Step("UpdateScreenData", () =>
            {
                h.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems); Say("UpdateScreenData_Start");
                h.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems); Say("UpdateScreenData_Inside_SelectCase_TabName");
                ilbo.UpdateScreenData(sTabName, nodeScreenInfo); Say("UpdateScreenData", nodeScreenInfo.OuterXml);
                h.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems); Say("UpdateScreenData_End", nodeScreenInfo.OuterXml);
            }, e => h.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref e));
            Step("GetDisplayURL", () =>
            {
                Say("GetDisplayURL_Start", handler.GetDisplayURL_Start(ref sTabName));
                Say("GetDisplayURL", ilbo.GetDisplayURL(sTabName));
                Say("GetDisplayURL_End", handler.GetDisplayURL_End(ref sTabName));
            }, e => handler.GetDisplayURL_ErrHdlr(ref sTabName, ref e));

            // The asynchronous hooks take the Dictionary context only. The external service is
            // not called here: the completed task stands for its result.
            AsyncCallback cb = null;
            // cb stays null, so no completion callback reaches the Begin hooks.
            var reqState = new VWRequestState();
            // Task implements IAsyncResult, and Task.FromResult gives one that is already
            // completed and carries the service result from PerformTask, which is false if that
            // step failed.
            IAsyncResult ar = Task.FromResult(bServiceResult);
            // The Begin and End hooks share dictContextItems and the interface locals, so a
            // replacement made by a Begin hook through ref reaches the End hooks.
            Step("BeginPerformTask", () =>
            {
                Say("BeginPerformTask_Start", handler.BeginPerformTask_Start(cb, reqState, ref dictContextItems));
                Say("BeginPerformTask_After_Context", handler.BeginPerformTask_After_Context(cb, reqState, ref dictContextItems,
                    ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
                Say("BeginPerformTask_Before_ExecuteService", handler.BeginPerformTask_Before_ExecuteService(cb, reqState, ref dictContextItems,
                    ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
                Say("BeginPerformTask_After_ExecuteService", handler.BeginPerformTask_After_ExecuteService(cb, reqState, ref dictContextItems,
                    ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
                Say("BeginPerformTask_End", handler.BeginPerformTask_End(cb, reqState, ref dictContextItems));
            }, e => handler.BeginPerformTask_ErrHdlr(cb, reqState, ref dictContextItems, ref e));
            Step("EndPerformTask", () =>
            {
                Say("EndPerformTask_Start", handler.EndPerformTask_Start(ar));
                Say("EndPerformTask_After_Context", handler.EndPerformTask_After_Context(ar, ref dictContextItems,
                    ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
                Say("EndPerformTask_After_ExecuteService", handler.EndPerformTask_After_ExecuteService(ar, ref dictContextItems,
                    ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
                Say("EndPerformTask_End", handler.EndPerformTask_End(ar, ref dictContextItems,
                    ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            }, e => handler.EndPerformTask_ErrHdlr(ar, ref dictContextItems, ref e));
            Step("BeginExecuteService", () => Say("BeginExecuteService_Start", handler.BeginExecuteService_Start(cb, reqState)),
                e => handler.BeginExecuteService_ErrHdlr(cb, reqState, ref e));
            // EndExecuteService_End receives ar by ref and may replace it before the error hook
            // sees it.
            Step("EndExecuteService", () => Say("EndExecuteService_End", handler.EndExecuteService_End(ref ar)),
                e => handler.EndExecuteService_ErrHdlr(ref ar, ref e));

            // Read from IMsg as it stands after all the hooks, which may have replaced it through
            // ref; a replacement that is not a Message makes this cast throw. Each entry is a
            // string array, printed joined by " | ".
            var messages = ((Message)IMsg).Messages;
            Console.WriteLine("Messages: " + messages.Count);
            foreach (string[] sMessage in messages)
                Console.WriteLine("  " + string.Join(" | ", sMessage));
        }

        // Runs one action; when it throws, its error hook, where it has one, gets the exception, the failure is
        // recorded through the callout's FillMessageObject, and the request goes on.
        static void Step(string sAction, Action body, Action<Exception> errHdlr)
        {
            try
            {
                body();
            }
            catch (Exception e)
            {
                // Printed before the error hook runs, so the output shows the failure first and
                // the hook's line after it.
                Console.WriteLine(sAction + " failed: " + e.Message);
                // Actions without an error hook pass null and go straight to recording.
                if (errHdlr != null)
                {
                    // An exception from the error hook, or from FillMessageObject, is not caught
                    // here: for ExecuteService it reaches the enclosing PerformTask Step, and
                    // otherwise it ends Play.
                    errHdlr(e);
                    Say(sAction + "_ErrHdlr");
                }
                // Every failure is recorded, whether or not an error hook ran, with "runtime : "
                // plus the action as caller and RT0001 as code.
                handler.FillMessageObject("runtime : " + sAction + "()", "RT0001", e.Message);
            }
        }

        static void Say(string sCall)
        {
            Console.WriteLine(sCall);
        }

        static void Say(string sCall, object oResult, string sTargetURL = null)
        {
            // Strings are quoted, null prints as null and other values print through ToString. The
            // URL part appears only when a target URL is given, so Say("PerformTask", true, "")
            // prints PerformTask -> True, sTargetURL = "".
            Console.WriteLine(sCall + " -> " + (oResult is string ? "\"" + oResult + "\"" : oResult ?? "null") + (sTargetURL == null ? "" : ", sTargetURL = \"" + sTargetURL + "\""));
        }
    }
}
