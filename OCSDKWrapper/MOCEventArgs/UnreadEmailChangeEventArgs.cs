/*
 * Holds an unread-mail change as a CommunicatorAPI folder value, an unread count and a flag, each
 * stored by its setter exactly as given.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class UnreadEmailChangeEventArgs:EventArgs
    { 
        private CommunicatorAPI.MUAFOLDER mFolder1;
        public CommunicatorAPI.MUAFOLDER mFolder
        {
            get { return mFolder1; }
            set { mFolder1 = value; }
        }
	/// <summary>
	/// The count is not range-checked, so a negative value is kept as is.
	/// </summary>
	private int cUnreadEmail1;
        public int cUnreadEmail
        {
            get { return cUnreadEmail1; }
            set { cUnreadEmail1 = value; }
        }
	private bool pBoolfEnableDefault1;
        public bool pBoolfEnableDefault
        {
            get { return pBoolfEnableDefault1; }
            set { pBoolfEnableDefault1 = value; }
        }
    }
}
