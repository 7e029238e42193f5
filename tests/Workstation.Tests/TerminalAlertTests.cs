using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using JalteNo;
using JalteNo.Screens;
using Xunit;

namespace Workstation.Tests
{
    /// <summary>JalteNo's scale terminal screens as its display and keypad drive them: an alert stays on the display until
    /// the terminal's OK (Enter); the colour results; the simulator's display.</summary>
    [Collection("Service")]
    public class TerminalAlertTests
    {
        /// <summary>The terminal's display and keypad as the screens drive them: what is drawn and each key asked for, in order.</summary>
        private sealed class Terminal : RealProxy
        {
            public readonly List<string> Log = new List<string>();
            private readonly Queue<int> _keys;

            public Terminal(params int[] keys) : base(typeof(ICommandLib))
            {
                _keys = new Queue<int>(keys);
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                var method = (MethodInfo)call.MethodBase;
                object result = method.ReturnType == typeof(string) ? "" : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
                if (method.Name.StartsWith("DrawText") || method.Name == "DrawInvertedText") Log.Add("text " + call.Args[method.Name.Contains("Width") ? 3 : 2]);
                else if (method.Name == "BitmapDisplay") Log.Add("restore " + call.Args[3]);
                else if (method.Name == "MeasureText") result = new Size(8 * ((string)call.Args[0]).Length, 12);
                else if (method.Name.StartsWith("GetFont")) result = 12;
                else if (method.Name == "ReadKeyCode")
                {
                    if (_keys.Count == 0) throw new InvalidOperationException("no more keys");
                    Log.Add("key");
                    result = _keys.Dequeue();
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>Runs the screen on the terminal for the session set beforehand, then drops both.</summary>
        private static View Drive(Terminal terminal, View screen)
        {
            var factory = (CommandLibFactory)Activator.CreateInstance(typeof(CommandLibFactory), true);
            typeof(CommandLibFactory).GetField("ecoCommandLib", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(factory, terminal.GetTransparentProxy());
            CommandLibFactory.inst = factory;
            try
            {
                return ScreenController.GetScreen(screen).Start();
            }
            finally
            {
                CommandLibFactory.inst = null;
                Data.currentSession = null;
            }
        }

        [Fact]
        public void Alert_WaitsForTheTerminalsEnter()
        {
            var terminal = new Terminal(Key.Enter);
            Data.currentSession = new Data.ScaleSession();
            // The ratio amount screen without a chosen ratio alerts and goes back.
            Assert.Equal(View.Backup, Drive(terminal, View.RatioSetAmount));

            int shown = terminal.Log.IndexOf("text No Ratio Selected");
            Assert.True(shown >= 0, string.Join("|", terminal.Log));
            Assert.Equal(new[] { "key", "restore popup" }, terminal.Log.GetRange(shown + 1, terminal.Log.Count - shown - 1).FindAll(e => e == "key" || e.StartsWith("restore")));
        }

        [Fact]
        public void OwnColorResults_F10StaysOnTheList()
        {
            var terminal = new Terminal(Key.F10, Key.Esc);
            Data.currentSession = new Data.ScaleSession();
            Data.currentSession.CurrentSearch.tabGroup = "3";
            Data.currentSession.OwnColors.Add(caldafen.ObjectMap.ActiveMap.OwnColor);

            // An own colour has no related colours, so F10 leaves the list as it is and Esc goes back.
            Assert.Equal(View.Backup, Drive(terminal, View.ColorResult));
            Assert.Equal(2, terminal.Log.FindAll(e => e == "key").Count);
        }

        [Fact]
        public void Simulator_RestoresAStoredAreaEachTimeItIsAsked()
        {
            Assert.True(UiThread.Run(() =>
            {
                var simulator = new JalteNo.Simulator.CommandLib();
                simulator.BitmapStorefromScreen(109, 59, 102, 42, "message");
                Assert.Equal("1", simulator.BitmapDisplay(109, 59, false, "message"));
                Assert.Equal("1", simulator.BitmapDisplay(109, 59, false, "message"));
            }, TimeSpan.FromMinutes(1)));
        }
    }
}
