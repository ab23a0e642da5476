/*
 * The wrapper's one way in: a single shared instance that connects to the running Communicator
 * client, reports the signed-in user's status and relays each of the client's events as an event
 * of the same name carrying an OCSDKWrapper.MOCEventArgs object.
 */
using System;
using CommunicatorAPI;
using OCSDKWrapper.MOCEventArgs;
using OCSDKWrapper.Resources;

namespace OCSDKWrapper
{
    /// <summary>
    /// Keeps one lazily created wrapper that, on the first read of Instance, creates a Messenger,
    /// subscribes a forwarding handler to each of its events and then raises the static
    /// ConnectionStateChanged with Connected true. Each forwarding handler copies the client's
    /// callback values into the matching args object and passes it to Raise, which invokes the
    /// wrapper's event of the same name with the wrapper as sender. GetSignedInUser reads the
    /// client's MyStatus live through the shared communicator field. When the client raises
    /// OnAppShutdown that field is cleared, so later reads give MISTATUS_UNKNOWN, and
    /// ConnectionStateChanged fires again with false.
    /// </summary>
    public class MOCAutomation
    {
        /// <summary>
        /// Set once by the Instance getter and never cleared here, so after the client shuts down
        /// Instance keeps returning the same disconnected wrapper rather than reconnecting.
        /// </summary>
        private static MOCAutomation instance;
        /// <summary>
        /// The client while connected; null once it has shut down.
        /// </summary>
        private Messenger communicator;

        /// <summary>
        /// Static, unlike the other events, so a handler can be attached before Instance is first
        /// read; that first read connects and raises this event with Connected true, so a handler
        /// added later misses it.
        /// </summary>
        public static event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Each instance event is raised with this wrapper as sender, and its args carry the client
        /// callback's values under the client's parameter names; AppShutdown and Signout, whose
        /// callbacks take no values, get EventArgs.Empty.
        /// </summary>
        public event EventHandler<EventArgs> AppShutdown;
        public event EventHandler<ContactAddedToGroupEventArgs> ContactAddedToGroup;
        public event EventHandler<ContactBlockChangeEventArgs> ContactBlockChange;
        public event EventHandler<ContactFriendlyNameChangeEventArgs> ContactFriendlyNameChange;
        public event EventHandler<ContactListAddEventArgs> ContactListAdd;
        public event EventHandler<ContactListRemoveEventArgs> ContactListRemove;
        public event EventHandler<ContactPagerChangeEventArgs> ContactPagerChange;
        public event EventHandler<ContactPhoneChangeEventArgs> ContactPhoneChange;
        public event EventHandler<ContactPropertyChangeEventArgs> ContactPropertyChange;
        public event EventHandler<ContactRemovedFromGroupEventArgs> ContactRemovedFromGroup;
        public event EventHandler<ContactResolvedEventArgs> ContactResolved;
        public event EventHandler<ContactStatusChangeEventArgs> ContactStatusChange;
        public event EventHandler<GroupAddedEventArgs> GroupAdded;
        public event EventHandler<GroupNameChangedEventArgs> GroupNameChanged;
        public event EventHandler<GroupRemovedEventArgs> GroupRemoved;
        public event EventHandler<IMWindowContactAddedEventArgs> IMWindowContactAdded;
        public event EventHandler<IMWindowContactRemovedEventArgs> IMWindowContactRemoved;
        public event EventHandler<IMWindowCreatedEventArgs> IMWindowCreated;
        public event EventHandler<IMWindowDestroyedEventArgs> IMWindowDestroyed;
        public event EventHandler<MyFriendlyNameChangeEventArgs> MyFriendlyNameChange;
        public event EventHandler<MyPhoneChangeEventArgs> MyPhoneChange;
        public event EventHandler<MyPropertyChangeEventArgs> MyPropertyChange;
        public event EventHandler<MyStatusChangeEventArgs> MyStatusChange;
        public event EventHandler<SigninEventArgs> Signin;
        public event EventHandler<EventArgs> Signout;
        public event EventHandler<UnreadEmailChangeEventArgs> UnreadEmailChange;

        private MOCAutomation()
        {
        }

        /// <summary>
        /// Created and connected on the first read; the instance is stored before it connects, so a
        /// ConnectionStateChanged handler that reads Instance gets this same one.
        /// </summary>
        public static MOCAutomation Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MOCAutomation();
                    instance.Connect();
                }
                return instance;
            }
        }

        public MISTATUS GetSignedInUser()
        {
            // Reads the client's status on every call rather than caching it, so a change in the
            // client shows at once; a null communicator means the client has shut down.
            return communicator == null ? MISTATUS.MISTATUS_UNKNOWN : communicator.MyStatus;
        }

        public string GetTextStatus(MISTATUS status)
        {
            // Uses the enum member's name, e.g. MISTATUS_ONLINE, as the resource key in
            // StatusStrings with its Culture; a number cast to MISTATUS with no named member turns
            // into its digits, and ResourceManager.GetString returns null for a key it lacks.
            return StatusStrings.ResourceManager.GetString(status.ToString(), StatusStrings.Culture);
        }

        private void Connect()
        {
            communicator = new Messenger();
            communicator.OnAppShutdown += communicator_OnAppShutdown;
            // Each lambda reads the wrapper's event field when the client fires, not when it is
            // subscribed, so handlers attached to the wrapper after connecting are still reached.
            communicator.OnContactAddedToGroup += (hr, pMGroup, pMContact) => Raise(ContactAddedToGroup, new ContactAddedToGroupEventArgs() { hr = hr, pMGroup = pMGroup, pMContact = pMContact });
            communicator.OnContactBlockChange += (hr, pContact, pBoolBlock) => Raise(ContactBlockChange, new ContactBlockChangeEventArgs() { hr = hr, pContact = pContact, pBoolBlock = pBoolBlock });
            communicator.OnContactFriendlyNameChange += (hr, pMContact, bstrPrevFriendlyName) => Raise(ContactFriendlyNameChange, new ContactFriendlyNameChangeEventArgs() { hr = hr, pMContact = pMContact, bstrPrevFriendlyName = bstrPrevFriendlyName });
            communicator.OnContactListAdd += (hr, pMContact) => Raise(ContactListAdd, new ContactListAddEventArgs() { hr = hr, pMContact = pMContact });
            communicator.OnContactListRemove += (hr, pMContact) => Raise(ContactListRemove, new ContactListRemoveEventArgs() { hr = hr, pMContact = pMContact });
            communicator.OnContactPagerChange += (hr, pContact, pBoolPage) => Raise(ContactPagerChange, new ContactPagerChangeEventArgs() { hr = hr, pContact = pContact, pBoolPage = pBoolPage });
            communicator.OnContactPhoneChange += (hr, pContact, PhoneType, bstrNumber) => Raise(ContactPhoneChange, new ContactPhoneChangeEventArgs() { hr = hr, pContact = pContact, PhoneType = PhoneType, bstrNumber = bstrNumber });
            communicator.OnContactPropertyChange += (hr, pContact, ePropType, vPropVal) => Raise(ContactPropertyChange, new ContactPropertyChangeEventArgs() { hr = hr, pContact = pContact, ePropType = ePropType, vPropVal = vPropVal });
            communicator.OnContactRemovedFromGroup += (hr, pMGroup, pMContact) => Raise(ContactRemovedFromGroup, new ContactRemovedFromGroupEventArgs() { hr = hr, pMGroup = pMGroup, pMContact = pMContact });
            communicator.OnContactResolved += (hr, AddressType, bstrAddress, bstrIMAddress) => Raise(ContactResolved, new ContactResolvedEventArgs() { hr = hr, AddressType = AddressType, bstrAddress = bstrAddress, bstrIMAddress = bstrIMAddress });
            communicator.OnContactStatusChange += (pMContact, mStatus) => Raise(ContactStatusChange, new ContactStatusChangeEventArgs() { pMContact = pMContact, mStatus = mStatus });
            communicator.OnGroupAdded += (hr, pMGroup) => Raise(GroupAdded, new GroupAddedEventArgs() { hr = hr, pMGroup = pMGroup });
            communicator.OnGroupNameChanged += (hr, pMGroup) => Raise(GroupNameChanged, new GroupNameChangedEventArgs() { hr = hr, pMGroup = pMGroup });
            communicator.OnGroupRemoved += (hr, pMGroup) => Raise(GroupRemoved, new GroupRemovedEventArgs() { hr = hr, pMGroup = pMGroup });
            communicator.OnIMWindowContactAdded += (pContact, pIMWindow) => Raise(IMWindowContactAdded, new IMWindowContactAddedEventArgs() { pContact = pContact, pIMWindow = pIMWindow });
            communicator.OnIMWindowContactRemoved += (pContact, pIMWindow) => Raise(IMWindowContactRemoved, new IMWindowContactRemovedEventArgs() { pContact = pContact, pIMWindow = pIMWindow });
            communicator.OnIMWindowCreated += pIMWindow => Raise(IMWindowCreated, new IMWindowCreatedEventArgs() { pIMWindow = pIMWindow });
            communicator.OnIMWindowDestroyed += pIMWindow => Raise(IMWindowDestroyed, new IMWindowDestroyedEventArgs() { pIMWindow = pIMWindow });
            communicator.OnMyFriendlyNameChange += (hr, bstrPrevFriendlyName) => Raise(MyFriendlyNameChange, new MyFriendlyNameChangeEventArgs() { hr = hr, bstrPrevFriendlyName = bstrPrevFriendlyName });
            communicator.OnMyPhoneChange += (PhoneType, bstrNumber) => Raise(MyPhoneChange, new MyPhoneChangeEventArgs() { PhoneType = PhoneType, bstrNumber = bstrNumber });
            communicator.OnMyPropertyChange += (hr, ePropType, vPropVal) => Raise(MyPropertyChange, new MyPropertyChangeEventArgs() { hr = hr, ePropType = ePropType, vPropVal = vPropVal });
            communicator.OnMyStatusChange += (hr, mMyStatus) => Raise(MyStatusChange, new MyStatusChangeEventArgs() { hr = hr, mMyStatus = mMyStatus });
            communicator.OnSignin += hr => Raise(Signin, new SigninEventArgs() { hr = hr });
            communicator.OnSignout += () => Raise(Signout, EventArgs.Empty);
            communicator.OnUnreadEmailChange += (mFolder, cUnreadEmail, pBoolfEnableDefault) => Raise(UnreadEmailChange, new UnreadEmailChangeEventArgs() { mFolder = mFolder, cUnreadEmail = cUnreadEmail, pBoolfEnableDefault = pBoolfEnableDefault });
            // Raised only after every client event is wired, so a ConnectionStateChanged handler
            // that reacts by reading status or subscribing to wrapper events sees a fully
            // connected wrapper.
            OnConnectionStateChanged(true);
        }

        /// <summary>
        /// The client is gone: relay its shutdown, then report the wrapper disconnected, after which
        /// GetSignedInUser reads MISTATUS_UNKNOWN.
        /// </summary>
        private void communicator_OnAppShutdown()
        {
            // Relayed before communicator is cleared, so AppShutdown handlers can still read the
            // client's last status through GetSignedInUser.
            Raise(AppShutdown, EventArgs.Empty);
            // The client's subscriptions stay in place; only the wrapper's reference is dropped.
            communicator = null;
            OnConnectionStateChanged(false);
        }

        private void OnConnectionStateChanged(bool connected)
        {
            // ConnectionStateChanged is static but still goes through Raise, so its sender is this
            // wrapper instance.
            Raise(ConnectionStateChanged, new ConnectionStateChangedEventArgs() { Connected = connected });
        }

        private void Raise<T>(EventHandler<T> handlers, T e)
        {
            // An event field is null while it has no subscribers, so a client event with nobody
            // listening is dropped; handlers run synchronously on the thread that raised the
            // client event.
            if (handlers != null)
                handlers(this, e);
        }
    }
}
