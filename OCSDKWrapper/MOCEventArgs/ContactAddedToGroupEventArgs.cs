/*
 * Links a contact and the group it joined, as two untyped objects, with the int hr; fields without
 * a modifier are private by default.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactAddedToGroupEventArgs:EventArgs
    {
        int hr1;

        public int hr
        {
            get { return hr1; }
            set { hr1 = value; }
        }

        object pMGroup1;

        public object pMGroup
        {
            get { return pMGroup1; }
            set { pMGroup1 = value; }
        }

        object pMContact1;

        public object pMContact
        {
            get { return pMContact1; }
            set { pMContact1 = value; }
        }
    }
}
