/*
 * Holds a change to the user's own phone as a CommunicatorAPI phone type plus the number string,
 * both stored as given.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class MyPhoneChangeEventArgs:EventArgs
    { 
        private CommunicatorAPI.MPHONE_TYPE PhoneType1;
        public CommunicatorAPI.MPHONE_TYPE PhoneType
        {
            get { return PhoneType1; }
            set { PhoneType1 = value; }
        }
	private string bstrNumber1;
        public string bstrNumber
        {
            get { return bstrNumber1; }
            set { bstrNumber1 = value; }
        }
    }
}
