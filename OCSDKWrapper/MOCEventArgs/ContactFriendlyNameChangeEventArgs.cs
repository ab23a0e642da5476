/*
 * Describes a contact's friendly-name change with the int hr, an untyped contact object and the
 * earlier name as a string.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactFriendlyNameChangeEventArgs:EventArgs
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
	/// <summary>
	/// Only the previous name is stored here, not the current one; it stays null until a setter
	/// assigns it.
	/// </summary>
	private string bstrPrevFriendlyName1;
        public string bstrPrevFriendlyName
        {
            get { return bstrPrevFriendlyName1; }
            set { bstrPrevFriendlyName1 = value; }
        }
    }
}
