/*
 * Names a contact joining a chat window as two untyped objects, contact and window, left null
 * until assigned by a setter.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class IMWindowContactAddedEventArgs:EventArgs
    { 
        private object pContact1;
        public object pContact
        {
            get { return pContact1; }
            set { pContact1 = value; }
        }
	private object pIMWindow1;
        public object pIMWindow
        {
            get { return pIMWindow1; }
            set { pIMWindow1 = value; }
        }
    }
}
