/*
 * Drives the wrapper as the client would: each test reads MOCAutomation.Instance to connect a
 * fresh wrapper and reaches the Messenger it created through Messenger.Running. It then sets
 * MyStatus or raises client events by name and checks what the wrapper reports or relays. The
 * constructor clears the private singleton so that every test connects anew.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CommunicatorAPI;
using OCSDKWrapper;
using OCSDKWrapper.MOCEventArgs;
using Xunit;

namespace OCSDKWrapper.Tests
{
    /// <summary>
    /// Each test plays the client through the stand-in Messenger. MOCAutomation.Instance is
    /// process-wide, so every test starts from a wrapper not yet created, whatever the order.
    /// </summary>
    public class MOCAutomationTests
    {
        public MOCAutomationTests()
        {
            // Clearing the field makes the next Instance read build a new Messenger, which
            // Messenger.Running then returns; static ConnectionStateChanged handlers are not
            // cleared this way, hence the finally below.
            typeof(MOCAutomation).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        [Fact]
        public void ConnectsFollowsTheClientsStatusAndDisconnectsOnShutdown()
        {
            var log = new List<string>();
            MOCAutomation seen = null;
            // Reading Instance here, inside the first Instance read, returns the wrapper being
            // connected; status is MISTATUS_UNKNOWN on connect because MyStatus starts at the
            // enum's zero member, and on disconnect because communicator is already null.
            EventHandler<ConnectionStateChangedEventArgs> connection = (sender, e) =>
            {
                seen = MOCAutomation.Instance;
                log.Add("Connected=" + e.Connected + " " + seen.GetSignedInUser());
            };
            MOCAutomation.ConnectionStateChanged += connection;
            try
            {
                MOCAutomation wrapper = MOCAutomation.Instance;
                Assert.Same(wrapper, seen);
                Messenger client = Messenger.Running;
                client.MyStatus = MISTATUS.MISTATUS_BUSY;
                Assert.Equal(MISTATUS.MISTATUS_BUSY, wrapper.GetSignedInUser());
                client.MyStatus = MISTATUS.MISTATUS_AWAY;
                Assert.Equal(MISTATUS.MISTATUS_AWAY, wrapper.GetSignedInUser());

                wrapper.AppShutdown += (sender, e) => log.Add("AppShutdown");
                client.Raise("OnAppShutdown");
                // Expected order: connect at the first Instance read, then AppShutdown relayed
                // before the wrapper reports itself disconnected.
                Assert.Equal(new[] { "Connected=True MISTATUS_UNKNOWN", "AppShutdown", "Connected=False MISTATUS_UNKNOWN" }, log);
                Assert.Same(wrapper, MOCAutomation.Instance);
                Assert.Equal(MISTATUS.MISTATUS_UNKNOWN, wrapper.GetSignedInUser());
            }
            finally
            {
                MOCAutomation.ConnectionStateChanged -= connection;
            }
        }

        /// <summary>
        /// Raises every client event with a distinct value at each position and checks that the
        /// wrapper's event of the same name carries them, in the order its args class declares.
        /// </summary>
        [Fact]
        public void RelaysEveryClientEventWithItsValues()
        {
            MOCAutomation wrapper = MOCAutomation.Instance;
            EventInfo[] events = typeof(MOCAutomation).GetEvents(BindingFlags.Instance | BindingFlags.Public);
            // 26 because BindingFlags.Instance leaves out the static ConnectionStateChanged.
            Assert.Equal(26, events.Length);
            foreach (EventInfo wrapperEvent in events)
            {
                EventInfo clientEvent = typeof(Messenger).GetEvent("On" + wrapperEvent.Name);
                // For example OnContactPhoneChange (int, object, MPHONE_TYPE, string) gets 100, a
                // new object, MPHONE_TYPE value 3 and "value 3".
                object[] values = clientEvent.EventHandlerType.GetMethod("Invoke").GetParameters()
                    .Select((p, i) => ValueFor(p.ParameterType, i)).ToArray();
                var received = new Capture();
                // Capture.Handle takes EventArgs, which binds to every EventHandler<T> here
                // through parameter contravariance.
                Delegate handler = Delegate.CreateDelegate(wrapperEvent.EventHandlerType, received, typeof(Capture).GetMethod(nameof(Capture.Handle)));
                wrapperEvent.AddEventHandler(wrapper, handler);

                // Raising OnAppShutdown during the loop disconnects the wrapper, but the client
                // keeps its subscriptions, so later events in the loop are still relayed.
                Messenger.Running.Raise(clientEvent.Name, values);

                wrapperEvent.RemoveEventHandler(wrapper, handler);
                Assert.Same(wrapper, received.Sender);
                if (values.Length == 0)
                    Assert.Same(EventArgs.Empty, received.Args);
                // Declaration order, read through MetadataToken, must match the client's parameter
                // order; EventArgs.Empty has no properties, so it compares equal to no values.
                object[] relayed = received.Args.GetType().GetProperties().OrderBy(p => p.MetadataToken)
                    .Select(p => p.GetValue(received.Args)).ToArray();
                Assert.True(values.SequenceEqual(relayed), wrapperEvent.Name);
            }
        }

        [Fact]
        public void GetTextStatusGivesTheStatusText()
        {
            MOCAutomation wrapper = MOCAutomation.Instance;
            Assert.Equal("Available", wrapper.GetTextStatus(MISTATUS.MISTATUS_ONLINE));
            Assert.Equal("Be Right Back", wrapper.GetTextStatus(MISTATUS.MISTATUS_BE_RIGHT_BACK));
            Assert.Equal("Out of Office", wrapper.GetTextStatus(MISTATUS.MISTATUS_OUT_OF_OFFICE));
            Assert.Equal("In a Conference", wrapper.GetTextStatus(MISTATUS.MISTATUS_IN_A_CONFERENCE));
            Assert.Equal("", wrapper.GetTextStatus(MISTATUS.MISTATUS_CUSTOM));
        }

        private static object ValueFor(Type type, int position)
        {
            if (type == typeof(int)) return 100 + position;
            if (type == typeof(bool)) return true;
            if (type == typeof(string)) return "value " + position;
            if (type.IsEnum) return Enum.ToObject(type, 1 + position);
            // A fresh object compares by reference, so it matches only if the wrapper passes the
            // client's object through unchanged.
            return new object();
        }

        private class Capture
        {
            public object Sender;
            public EventArgs Args;

            public void Handle(object sender, EventArgs e)
            {
                Sender = sender;
                Args = e;
            }
        }
    }
}
