/*
 * Makes RadioCheckButton lists behave as mutually exclusive groups. Registering a list hooks Click
 * on each button and stores the list in a static registry. A click then unchecks every other
 * button in the first registered group that contains the sender. The clicked button's own state is
 * left to the control itself.
 */
using System.Collections.Generic;

namespace Smart.Common.Lib
{
    [System.Serializable]
    public class GruopRadio
    {
        /// <summary>
        /// Shared by all callers for the life of the process. Nothing here removes a list once it
        /// has been added.
        /// </summary>
        static List<List<WinUI.UserControls.RadioCheckButton>> radioCheckButtonList = new List<List<WinUI.UserControls.RadioCheckButton>>();

        public static void RadioCheckButtonGroup(List<WinUI.UserControls.RadioCheckButton> GroupRadioCheckButton)
        {
            RadioCheckButtonGroup(GroupRadioCheckButton,false);
        }
        
        public static void RadioCheckButtonGroup(List<WinUI.UserControls.RadioCheckButton> groupRadioCheckButton,
            bool isAllowUnChecked)
        {
            foreach (WinUI.UserControls.RadioCheckButton item in groupRadioCheckButton)
            {
                // Registering the same button again adds a second handler.
                item.Click += new System.EventHandler(RadioCheckButtonChild_Clicked);
                item.IsAllowUnChecked = isAllowUnChecked;
            }

            radioCheckButtonList.Add(groupRadioCheckButton);
        }

        private static void RadioCheckButtonChild_Clicked(object sender, System.EventArgs e)
        {
            if (sender is WinUI.UserControls.RadioCheckButton)
            {
                WinUI.UserControls.RadioCheckButton targetSource = sender as WinUI.UserControls.RadioCheckButton;

                foreach (List<WinUI.UserControls.RadioCheckButton> groupRadioCheckButton in radioCheckButtonList)
                {
                    if (groupRadioCheckButton.Contains(targetSource))
                    {
                        foreach (WinUI.UserControls.RadioCheckButton item in groupRadioCheckButton)
                        {
                            // The object casts force a reference comparison, which bypasses any
                            // overloaded operator.
                            if ((object)item != (object)targetSource)
                            {
                                item.Checked = false;
                            }
                        }
                        // Stops at the first matching group, so a button in several groups only
                        // affects the one registered first.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 解绑
        /// </summary>
        /// <param name="groupRadioCheckButton"></param>
        public void UnBinding(List<WinUI.UserControls.RadioCheckButton> groupRadioCheckButton)
        {
            foreach (WinUI.UserControls.RadioCheckButton item in groupRadioCheckButton)
            {
                // Removal works because a new delegate to the same static method compares equal.
                // The list stays in the registry.
                item.Click -= new System.EventHandler(RadioCheckButtonChild_Clicked);
            }
        }

    }

}
