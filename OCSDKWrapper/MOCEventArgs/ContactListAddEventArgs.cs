/*
 * Carries a contact added to the contact list: the int hr and the contact as an untyped object the
 * reader has to cast.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactListAddEventArgs:EventArgs
    { 
        private int hr1;
        public int hr
        {
            get { return hr1; }
            set { hr1 = value; }
        }
	private object pMContact1;
        public object pMContact
        {
            get { return pMContact1; }
            set { pMContact1 = value; }
        }
    }
}
