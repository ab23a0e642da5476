/*
 * Carries one flag, Connected, which reads false until set, so an unset instance means
 * disconnected.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ConnectionStateChangedEventArgs:EventArgs
    { 
        private bool connected;
        public bool Connected
        {
            get { return connected; }
            set { connected = value; }
        }
    }
}
