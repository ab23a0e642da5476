/*
 * Reports a contact's pager setting change as the int hr, an untyped contact object and a Boolean.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactPagerChangeEventArgs:EventArgs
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
	/// Boolean is System.Boolean, the same type as bool, so it reads false until set.
	/// </summary>
	private Boolean pBoolPage1;
        public Boolean pBoolPage
        {
            get { return pBoolPage1; }
            set { pBoolPage1 = value; }
        }
    }
}
