/*
 * Uses reflection to list the finite set of values that a notify value's Value property can hold.
 * Enum types give all their declared members, and bool gives true and false. Any other type
 * returns false with an empty list.
 */
using System;
using System.Collections;
using Smart.Basic;

namespace PanelApp.Lib
{
    public class Util
    {
        private const string NotifyValue_ValueFieldName = "Value";
        private const string NotifyValue_MaxFieldName = "Max";
        private const string NotifyValue_MinFieldName = "Min";

        public static bool GetNotifyValueRange(INotifyValue notifyValue, out ArrayList valueRange)
        {
            valueRange = new ArrayList();

            Type type = notifyValue.GetType();
            // GetProperty returns null when the runtime type has no public Value property, so
            // callers must pass objects that have one.
            Type valueType = type.GetProperty(NotifyValue_ValueFieldName).PropertyType;
            if (valueType.IsEnum)
            {
                // Enum.GetValues sorts by underlying number, e.g. an enum declared as On=1, Off=0
                // yields Off then On.
                valueRange.AddRange(Enum.GetValues(valueType));
                return true;
            }
            else if (valueType == typeof(bool))
            {
                valueRange.Add(true);
                valueRange.Add(false);
                return true;
            }

            return false;
        }
    }
}
