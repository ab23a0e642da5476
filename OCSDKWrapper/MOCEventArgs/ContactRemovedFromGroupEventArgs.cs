/*
 * Links a contact and a group, both untyped objects, with the int hr when the contact leaves the
 * group; ContactAddedToGroupEventArgs carries the same three values.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactRemovedFromGroupEventArgs:EventArgs
    { 
        private int hr1;
        public int hr
        {
            get { return hr1; }
            set { hr1 = value; }
        }
	private object pMGroup1;
        public object pMGroup
        {
            get { return pMGroup1; }
            set { pMGroup1 = value; }
        }
	    private object pMContact1;
        public object pMContact
        {
            get { return pMContact1; }
            set { pMContact1 = value; }
        }
    }
}
