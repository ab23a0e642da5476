/*
 * Reports a contact's block setting change: the int hr, the untyped contact and a Boolean flag.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactBlockChangeEventArgs:EventArgs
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
	/// False until set, so a freshly built instance reads as not blocked.
	/// </summary>
	private Boolean pBoolBlock1;
        public Boolean pBoolBlock
        {
            get { return pBoolBlock1; }
            set { pBoolBlock1 = value; }
        }
    }
}
