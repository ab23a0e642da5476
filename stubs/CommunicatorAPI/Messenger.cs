/*
 * Stand-in for the Communicator client's COM class Messenger (library CommunicatorAPI). The real
 * client is a Windows program with a sign-in service behind it and cannot run here. This plain
 * stand-in holds only what the wrapper uses: the user's status and the client's events. Whoever
 * plays the client reaches the one created last through Running, sets MyStatus and raises any
 * event with Raise.
 */
using System;
using System.Reflection;

namespace CommunicatorAPI
{
    public class Messenger
    {
        public static Messenger Running { get; private set; }

        public Messenger()
        {
            Running = this;
        }

        public MISTATUS MyStatus { get; set; }

        /// <summary>
        /// Raises the event of that name (e.g. "OnSignin") with the given values, as the client does.
        /// </summary>
        public void Raise(string eventName, params object[] values)
        {
            Delegate handlers = (Delegate)GetType().GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
            if (handlers != null)
                handlers.DynamicInvoke(values);
        }

        public event Action OnAppShutdown;
        public event Action<int, object, object> OnContactAddedToGroup;
        public event Action<int, object, bool> OnContactBlockChange;
        public event Action<int, object, string> OnContactFriendlyNameChange;
        public event Action<int, object> OnContactListAdd;
        public event Action<int, object> OnContactListRemove;
        public event Action<int, object, bool> OnContactPagerChange;
        public event Action<int, object, MPHONE_TYPE, string> OnContactPhoneChange;
        public event Action<int, object, MCONTACTPROPERTY, object> OnContactPropertyChange;
        public event Action<int, object, object> OnContactRemovedFromGroup;
        public event Action<int, ADDRESS_TYPE, string, string> OnContactResolved;
        public event Action<object, MISTATUS> OnContactStatusChange;
        public event Action<int, object> OnGroupAdded;
        public event Action<int, object> OnGroupNameChanged;
        public event Action<int, object> OnGroupRemoved;
        public event Action<object, object> OnIMWindowContactAdded;
        public event Action<object, object> OnIMWindowContactRemoved;
        public event Action<object> OnIMWindowCreated;
        public event Action<object> OnIMWindowDestroyed;
        public event Action<int, string> OnMyFriendlyNameChange;
        public event Action<MPHONE_TYPE, string> OnMyPhoneChange;
        public event Action<int, MCONTACTPROPERTY, object> OnMyPropertyChange;
        public event Action<int, MISTATUS> OnMyStatusChange;
        public event Action<int> OnSignin;
        public event Action OnSignout;
        public event Action<MUAFOLDER, int, bool> OnUnreadEmailChange;
    }
}
