/*
 * Reports a change of the user's own friendly name with the int hr and only the previous name.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class MyFriendlyNameChangeEventArgs:EventArgs
    {
        int hr1; 

        public int hr
        {
            get { return hr1; }
            set { hr1 = value; }
        }

        /// <summary>
        /// Fields here have no access modifier, so they are private by default.
        /// </summary>
        string bstrPrevFriendlyName1;

        public string bstrPrevFriendlyName
        {
            get { return bstrPrevFriendlyName1; }
            set { bstrPrevFriendlyName1 = value; }
        }
    }
}
