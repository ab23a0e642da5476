/*
 * Carries a contact's presence change as an untyped contact object and a CommunicatorAPI status
 * value; unlike many of these classes it has no hr field.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactStatusChangeEventArgs:EventArgs
    { 
        private object pMContact1;
        public object pMContact
        {
            get { return pMContact1; }
            set { pMContact1 = value; }
        }
	private CommunicatorAPI.MISTATUS mStatus1;
        public CommunicatorAPI.MISTATUS mStatus
        {
            get { return mStatus1; }
            set { mStatus1 = value; }
        }
    }
}
