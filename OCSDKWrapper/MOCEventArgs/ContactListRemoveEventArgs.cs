/*
 * Carries a contact's removal from the contact list: the int hr and the removed contact as an
 * untyped object, null until set.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactListRemoveEventArgs:EventArgs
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
