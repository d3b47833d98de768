/*
 * Tests the handler from three sides: FillMessageObject must write into the message object of the
 * session's manager, the interface actions must return fixed pass-through values and leave screen
 * nodes alone, and every hook must let the runtime go on without changing its arguments. The
 * message tests build an HttpContext with an in-process session and put a SessionManager into it
 * before any call. The hook tests find the hooks by reflection and call each one with sample
 * arguments. All hook calls share one handler and one session manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using rtessvewcldt_;
using Xunit;

namespace Tests
{
    public class FillMessageObjectTests
    {
        /// <summary>
        /// Stores a fresh manager under the given key and returns its message object, so a test can
        /// check what reached it even when the key is not the one the handler reads.
        /// </summary>
        static Message StartSession(string sKey)
        {
            var context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("id", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = context;
            var manager = new SessionManager();
            context.Session[sKey] = manager;
            return (Message)manager.GetMessageObject();
        }

        [Fact]
        public void RecordsEachCallInTheSessionsMessageObject()
        {
            Message message = StartSession("SessionManager");
            var handler = new IlboScreenHandler();

            handler.FillMessageObject("m1", "ILBO0001", "first");
            handler.FillMessageObject("m2", "ILBO0002", "second");

            // Each call adds one entry of five strings, in call order: code, text and caller
            // first, then an empty string and "5".
            Assert.Equal(new[] { "ILBO0001", "first", "m1", "", "5" }, message.Messages[0]);
            Assert.Equal(new[] { "ILBO0002", "second", "m2", "", "5" }, message.Messages[1]);
            Assert.Equal(2, message.Messages.Count);
        }

        [Fact]
        public void RecordsNothingAndThrowsNothingWithoutTheSessionManager()
        {
            Message message = StartSession("OtherKey");
            new IlboScreenHandler().FillMessageObject("m", "ILBO0001", "lost");
            Assert.Empty(message.Messages);

            // With no current context the call must still return normally; the test passes by not
            // throwing.
            HttpContext.Current = null;
            new IlboScreenHandler().FillMessageObject("m", "ILBO0001", "lost");
        }
    }

    public class CalloutActionTests
    {
        [Fact]
        public void FirstGroupPassesThrough()
        {
            var handler = new IlboScreenHandler();
            IILBO ilbo = handler;
            IContext context = handler;
            string sTargetURL;

            Assert.Null(ilbo.GetControl("btn"));
            Assert.Null(ilbo.GetVariable("var"));
            // The values a runtime gets when the actions pass through: empty strings, one
            // instance, null for controls and variables, and true for the task and preprocessing
            // results.
            Assert.Equal("", ilbo.GetDataItem("link", "item", 1));
            Assert.Equal(1, ilbo.GetDataItemInstances("link", "item"));
            Assert.True(ilbo.PerformTask("btn", "Click", "", out sTargetURL));
            Assert.Equal("", sTargetURL);
            Assert.True(ilbo.PreProcess1() && ilbo.PreProcess2() && ilbo.PreProcess3());
            Assert.Equal("", ilbo.GetDisplayURL("tab"));
            context.SetContextValue("name", "other");
            // The value read back is true, not the "other" that was set.
            Assert.Equal(true, context.GetContextValue("name"));
        }

        [Fact]
        public void ScreenDataCallsLeaveTheNodeAsItWas()
        {
            IILBO ilbo = new IlboScreenHandler();
            var doc = new XmlDocument();
            doc.LoadXml("<screen tab=\"main\"><item name=\"a\">1</item></screen>");
            string sBefore = doc.DocumentElement.OuterXml;

            ilbo.GetScreenData("main", doc.DocumentElement);
            ilbo.UpdateScreenData("main", doc.DocumentElement);
            ilbo.GetTaskData("main", "task", doc.DocumentElement);

            // Compared as serialized text, so any added attribute or child, or any changed value,
            // fails the test.
            Assert.Equal(sBefore, doc.DocumentElement.OuterXml);
        }
    }

    public class HookTests
    {
        /// <summary>
        /// Shared so that Sample hands out these very objects for IContext, ISessionManager and
        /// IMessage, which lets a hook that returns them unchanged pass the reference comparison
        /// below.
        /// </summary>
        static readonly IlboScreenHandler handler = new IlboScreenHandler();
        static readonly SessionManager manager = new SessionManager();

        static object Sample(Type type)
        {
            if (type == typeof(Dictionary<string, object>)) return new Dictionary<string, object> { { "key", "value" } };
            if (type == typeof(Hashtable)) return new Hashtable { { "key", "value" } };
            if (type == typeof(Exception)) return new Exception("failed");
            if (type == typeof(string)) return "text";
            if (type == typeof(long)) return 2L;
            if (type == typeof(bool)) return false;
            if (type == typeof(XmlNode)) return new XmlDocument().CreateElement("screen");
            if (type == typeof(IAsyncResult)) return Task.FromResult(false);
            if (type == typeof(VWRequestState)) return new VWRequestState();
            if (type == typeof(IContext)) return handler;
            if (type == typeof(ISessionManager)) return manager;
            if (type == typeof(IMessage)) return manager.GetMessageObject();
            // Types not listed, such as AsyncCallback or the launcher and broker interfaces, get
            // null.
            return null;
        }

        static object[] Samples(MethodInfo method)
        {
            // By-ref parameter types are T&, so their element type picks the sample.
            return method.GetParameters().Select(p => Sample(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)).ToArray();
        }

        static IEnumerable<MethodInfo> Hooks()
        {
            // Takes the public instance methods declared on the handler whose name contains an
            // underscore or that have a by-ref parameter; the second test catches the GetVariable
            // hook, and FillMessageObject matches neither.
            return typeof(IlboScreenHandler).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => m.Name.Contains("_") || m.GetParameters().Any(p => p.ParameterType.IsByRef));
        }

        [Fact]
        public void HooksLetTheRuntimeGoOnAndHandBackTheirArguments()
        {
            foreach (MethodInfo hook in Hooks())
            {
                object[] args = Samples(hook);
                // Invoke writes by-ref results back into args, so the clone keeps what was sent,
                // for the comparison.
                object[] sent = (object[])args.Clone();
                object result = hook.Invoke(handler, args);

                // Only bool results are checked, and each must be true; other return types are not
                // examined.
                if (hook.ReturnType == typeof(bool))
                    Assert.True((bool)result, hook.Name);
                ParameterInfo[] parameters = hook.GetParameters();
                for (int i = 0; i < args.Length; i++)
                {
                    // Out arguments must come back as the empty string. Every other argument must
                    // equal what was sent, compared by reference for the dictionaries, XmlNode and
                    // Exception, so only replacing one of them fails, not altering its contents.
                    if (parameters[i].IsOut)
                        Assert.Equal("", args[i]);
                    else
                        Assert.True(Equals(sent[i], args[i]), hook.Name + " changed " + parameters[i].Name);
                }
            }
        }

        [Fact]
        public void EachHashtableOverloadReturnsWhatItsDictionaryOverloadReturns()
        {
            // Picks every hook with a ref Hashtable parameter and looks up the overload with the
            // same name and parameters, with ref Dictionary in place of ref Hashtable.
            foreach (MethodInfo obsolete in Hooks().Where(m => m.GetParameters().Any(p => p.ParameterType == typeof(Hashtable).MakeByRefType())))
            {
                Type[] types = obsolete.GetParameters().Select(p => p.ParameterType == typeof(Hashtable).MakeByRefType()
                    ? typeof(Dictionary<string, object>).MakeByRefType() : p.ParameterType).ToArray();
                MethodInfo current = typeof(IlboScreenHandler).GetMethod(obsolete.Name, types);

                // A Hashtable hook with no Dictionary counterpart fails here.
                Assert.NotNull(current);
                // Each side gets its own fresh samples holding the same key and value, and the two
                // results must be equal.
                Assert.Equal(current.Invoke(handler, Samples(current)), obsolete.Invoke(handler, Samples(obsolete)));
            }
        }
    }
}
