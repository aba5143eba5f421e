/*
 * Event data whose constructor fills the two public integer fields ChangeAngle and ChangeMarkNum.
 */
using System;

namespace Smart.Common.UserControls
{
    public class AngleChangeEventArgs : EventArgs
    {
        public int ChangeAngle;

        public int ChangeMarkNum;

        public AngleChangeEventArgs(int changeAngle, int changeMarkNum)
        {
            ChangeAngle = changeAngle;
            ChangeMarkNum = changeMarkNum;
        }
    }
}
