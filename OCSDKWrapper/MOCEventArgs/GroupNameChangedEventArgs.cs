/*
 * Pairs the int hr with an untyped group object for a group rename; both stay 0 and null until
 * set.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class GroupNameChangedEventArgs:EventArgs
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
    }
}
