/*
 * Shows a window that logs each MOCAutomation event it subscribes to as a name and local time in a
 * bound list, and shows the connection state and the signed-in user's status. On Loaded, the
 * window hooks the static ConnectionStateChanged event, reads MOCAutomation.Instance, creates the
 * log collection, binds it to communicatorEvents, and attaches one handler per instance event.
 * Handler work that touches a control or the collection is posted through the window's Dispatcher
 * rather than done inline. Because the collection is only created in Loaded, every logging path
 * depends on Loaded having run first.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using OCSDKWrapper;
using OCSDKWrapper.MOCEventArgs;

namespace OCSDKWrapper.SampleApp
{
    /// <summary>
    /// Interaction logic for MOCSampleApp.xaml
    /// </summary>
    public partial class MOCSampleApp : Window
    {
        /// <summary>
        /// Null until Loaded runs, and used only to attach handlers; the handlers themselves go
        /// back through MOCAutomation.Instance.
        /// </summary>
        private MOCAutomation _MOCAutomation;
        /// <summary>
        /// Bound as the list's items source, and changed only inside Dispatcher callbacks queued by
        /// AddEvent.
        /// </summary>
        private MOCEventLogCollection _events;

        /// <summary>
        /// The constructor only wires Loaded and Unloaded; no MOC subscription exists until the
        /// window has loaded.
        /// </summary>
        public MOCSampleApp()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(MOCSampleApp_Loaded);
            this.Unloaded += new RoutedEventHandler(MOCSampleApp_Unloaded);
        }

        /// <summary>
        /// The static event is hooked before Instance is read, so a connection change raised while
        /// the instance is being obtained would still reach this window.
        /// </summary>
        private void MOCSampleApp_Loaded(object sender, RoutedEventArgs e)
        {
            //connect to communicator events
            MOCAutomation.ConnectionStateChanged += new EventHandler<ConnectionStateChangedEventArgs>(ConnectionStateChanged);
            _MOCAutomation = MOCAutomation.Instance;

            // The collection has to exist before the instance handlers below are attached, because
            // any of them can queue an AddEvent callback that adds to _events.
            _events = new MOCEventLogCollection();
            communicatorEvents.ItemsSource = _events;

            //connect to events
            _MOCAutomation.AppShutdown += new EventHandler<EventArgs>(AppShutdown);
            _MOCAutomation.ContactAddedToGroup += new EventHandler<ContactAddedToGroupEventArgs>(ContactAddedToGroup);
            _MOCAutomation.ContactBlockChange += new EventHandler<ContactBlockChangeEventArgs>(ContactBlockChange);
            _MOCAutomation.ContactFriendlyNameChange += new EventHandler<ContactFriendlyNameChangeEventArgs>(ContactFriendlyNameChange);
            _MOCAutomation.ContactListAdd += new EventHandler<ContactListAddEventArgs>(ContactListAdd);
            _MOCAutomation.ContactListRemove += new EventHandler<ContactListRemoveEventArgs>(ContactListRemove);
            _MOCAutomation.ContactPagerChange += new EventHandler<ContactPagerChangeEventArgs>(ContactPagerChange);
            _MOCAutomation.ContactPhoneChange += new EventHandler<ContactPhoneChangeEventArgs>(ContactPhoneChange);
            _MOCAutomation.ContactPropertyChange += new EventHandler<ContactPropertyChangeEventArgs>(ContactPropertyChange);
            _MOCAutomation.ContactRemovedFromGroup += new EventHandler<ContactRemovedFromGroupEventArgs>(ContactRemovedFromGroup);
            _MOCAutomation.ContactResolved += new EventHandler<ContactResolvedEventArgs>(ContactResolved);
            _MOCAutomation.ContactStatusChange += new EventHandler<ContactStatusChangeEventArgs>(ContactStatusChange);
            _MOCAutomation.GroupAdded += new EventHandler<GroupAddedEventArgs>(GroupAdded);
            _MOCAutomation.GroupNameChanged += new EventHandler<GroupNameChangedEventArgs>(GroupNameChanged);
            _MOCAutomation.GroupRemoved += new EventHandler<GroupRemovedEventArgs>(GroupRemoved);
            _MOCAutomation.IMWindowContactAdded += new EventHandler<IMWindowContactAddedEventArgs>(IMWindowContactAdded);
            _MOCAutomation.IMWindowContactRemoved += new EventHandler<IMWindowContactRemovedEventArgs>(IMWindowContactRemoved);
            _MOCAutomation.IMWindowCreated += new EventHandler<IMWindowCreatedEventArgs>(IMWindowCreated);
            _MOCAutomation.IMWindowDestroyed += new EventHandler<IMWindowDestroyedEventArgs>(IMWindowDestroyed);
            _MOCAutomation.MyFriendlyNameChange += new EventHandler<MyFriendlyNameChangeEventArgs>(MyFriendlyNameChange);
            _MOCAutomation.MyPhoneChange += new EventHandler<MyPhoneChangeEventArgs>(MyPhoneChange);
            _MOCAutomation.MyPropertyChange += new EventHandler<MyPropertyChangeEventArgs>(MyPropertyChange);
            _MOCAutomation.MyStatusChange += new EventHandler<MyStatusChangeEventArgs>(MyStatusChange);
            _MOCAutomation.Signin += new EventHandler<SigninEventArgs>(Signin);
            _MOCAutomation.Signout += new EventHandler<EventArgs>(Signout);
            _MOCAutomation.UnreadEmailChange += new EventHandler<UnreadEmailChangeEventArgs>(UnreadEmailChange);
        }

        private void MOCSampleApp_Unloaded(object sender, RoutedEventArgs e)
        {
            // Only the Loaded handler is detached, so a later Loaded on this window would not
            // attach the MOC handlers a second time.
            this.Loaded -= new RoutedEventHandler(MOCSampleApp_Loaded);
        }
     
        #region MOC Event handlers

        /// <summary>
        /// Like the other handlers in this region, this ignores its event arguments and records
        /// only the event name.
        /// </summary>
        void UnreadEmailChange(object sender, UnreadEmailChangeEventArgs e)
        {
            AddEvent("UnreadEmailChange");
        }

        void Signout(object sender, EventArgs e)
        {
            AddEvent("Signout");
        }

        void Signin(object sender, SigninEventArgs e)
        {
            AddEvent("Signin");
        }

        void MyStatusChange(object sender, MyStatusChangeEventArgs e)
        {
            // The status value is captured from e by the anonymous method and turned into text
            // later, on the UI thread.
            this.Dispatcher.BeginInvoke(
                System.Windows.Threading.DispatcherPriority.Normal,
                (GenericDelegate)delegate()
                {
                    //update the status text
                    this.myStatus.Text = MOCAutomation.Instance.GetTextStatus(e.mMyStatus);
                });
            // Both callbacks use Normal priority and are queued in this order, so the status text
            // updates before the log entry appears.
            AddEvent("MyStatusChange");
        }

        void MyPropertyChange(object sender, MyPropertyChangeEventArgs e)
        {
            AddEvent("MyPropertyChange");
        }

        void MyPhoneChange(object sender, MyPhoneChangeEventArgs e)
        {
            AddEvent("MyPhoneChange");
        }

        void MyFriendlyNameChange(object sender, MyFriendlyNameChangeEventArgs e)
        {
            AddEvent("MyFriendlyNameChange");
        }

        void IMWindowDestroyed(object sender, IMWindowDestroyedEventArgs e)
        {
            AddEvent("IMWindowDestroyed");
        }

        void IMWindowCreated(object sender, IMWindowCreatedEventArgs e)
        {
            AddEvent("IMWindowCreated");
        }

        void IMWindowContactRemoved(object sender, IMWindowContactRemovedEventArgs e)
        {
            AddEvent("IMWindowContactRemoved");
        }

        void IMWindowContactAdded(object sender, IMWindowContactAddedEventArgs e)
        {
            AddEvent("IMWindowContactAdded");
        }

        void GroupRemoved(object sender, GroupRemovedEventArgs e)
        {
            AddEvent("GroupRemoved");
        }

        void GroupNameChanged(object sender, GroupNameChangedEventArgs e)
        {
            AddEvent("GroupNameChanged");
        }

        void GroupAdded(object sender, GroupAddedEventArgs e)
        {
            AddEvent("GroupAdded");
        }

        void ContactStatusChange(object sender, ContactStatusChangeEventArgs e)
        {
            AddEvent("ContactStatusChange");
        }

        void ContactResolved(object sender, ContactResolvedEventArgs e)
        {
            AddEvent("ContactResolved");
        }

        void ContactRemovedFromGroup(object sender, ContactRemovedFromGroupEventArgs e)
        {
            AddEvent("ContactRemovedFromGroup");
        }

        void ContactPropertyChange(object sender, ContactPropertyChangeEventArgs e)
        {
            AddEvent("ContactPropertyChange");
        }

        void ContactPhoneChange(object sender, ContactPhoneChangeEventArgs e)
        {
            AddEvent("ContactPhoneChange");
        }

        void ContactPagerChange(object sender, ContactPagerChangeEventArgs e)
        {
            AddEvent("ContactPagerChange");
        }

        void ContactListRemove(object sender, ContactListRemoveEventArgs e)
        {
            AddEvent("ContactListRemove");
        }

        void ContactListAdd(object sender, ContactListAddEventArgs e)
        {
            AddEvent("ContactListAdd");
        }

        void ContactFriendlyNameChange(object sender, ContactFriendlyNameChangeEventArgs e)
        {
            AddEvent("ContactFriendlyNameChange");
        }

        void ContactBlockChange(object sender, ContactBlockChangeEventArgs e)
        {
            AddEvent("ContactBlockChange");
        }

        void ContactAddedToGroup(object sender, ContactAddedToGroupEventArgs e)
        {
            AddEvent("ContactAddedToGroup");
        }
        
        /// <summary>
        /// Logged like any other event; nothing here closes the window or detaches handlers.
        /// </summary>
        void AppShutdown(object sender, EventArgs e)
        {
            AddEvent("AppShutdown");
        }
        #endregion

        /// <summary>
        /// This handler is attached to the static event, so it does not go through _MOCAutomation.
        /// </summary>
        void ConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
        {
            //use the dispatcher for thread safety and to update the UI permit from the MOCAutomation
            this.Dispatcher.BeginInvoke(
                System.Windows.Threading.DispatcherPriority.Normal,
                (GenericDelegate)delegate()
                {
                    //update the connection status text and my status text
                    this.connectionStatus.Text = e.Connected ? "Connected" : "Not connected";
                    // The signed-in user is read when the callback runs, not when the event was
                    // raised, so it reflects the state at that later moment.
                    this.myStatus.Text = MOCAutomation.Instance.GetTextStatus(MOCAutomation.Instance.GetSignedInUser());
                });

        }

        /// <summary>
        /// Every log entry goes through this method, so every change to _events happens on the UI
        /// thread that owns the bound list. An Add made from another thread would fail on a
        /// collection bound to an ItemsControl.
        /// </summary>
        private void AddEvent(string eventName)
        {
          this.Dispatcher.BeginInvoke(
               System.Windows.Threading.DispatcherPriority.Normal,
               (GenericDelegate)delegate()
               {
                 // DateTime.Now is read inside the callback, so the recorded time is when the UI
                 // thread ran the entry, not when the event fired. Under load, these two times can
                 // differ by the length of the dispatcher queue.
                 _events.Add(new MOCEventLog() { EventName = eventName, EventOccurred = DateTime.Now });
                 // The same collection instance is assigned again; the list already follows
                 // _events through its collection-change notifications.
                 communicatorEvents.ItemsSource = _events;
               });
        }

        /// <summary>
        /// An anonymous method has no type of its own, so it is cast to this parameterless delegate
        /// to be passed to BeginInvoke as a Delegate.
        /// </summary>
        internal delegate void GenericDelegate();
    }

    #region object to implement the recevied message log
    /// <summary>
    /// A plain data row for the list, exposed through properties so bindings can read it. It raises
    /// no change notifications, since both values are set once in an object initializer.
    /// </summary>
    internal class MOCEventLog
    {
        private string _EventName;
        private DateTime _EventOccurred;

        public string EventName
        {
            get { return _EventName; }
            set { _EventName = value; }
        }

        public DateTime EventOccurred
        {
            get { return _EventOccurred; }
            set { _EventOccurred = value; }
        }
    }

    /// <summary>
    /// A named subclass with no members of its own; the list refreshes through
    /// ObservableCollection's collection-changed notifications when entries are added.
    /// </summary>
    internal class MOCEventLogCollection : ObservableCollection<MOCEventLog>
    {
    }
    #endregion
}
