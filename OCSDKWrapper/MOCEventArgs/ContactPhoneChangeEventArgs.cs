/*
 * Reports a changed phone number on a contact: the int hr, the untyped contact, a CommunicatorAPI
 * phone type and the number string.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactPhoneChangeEventArgs:EventArgs
    { 
        private int hr1;
        public int hr
        {
            get { return hr1; }
            set { hr1 = value; }
        }
	private object pContact1;
        public object pContact
        {
            get { return pContact1; }
            set { pContact1 = value; }
        }
	/// <summary>
	/// Says which of the contact's numbers bstrNumber belongs to; MyPhoneChangeEventArgs holds the
	/// same pair for the user's own phone.
	/// </summary>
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
